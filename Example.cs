/*
 * Builds a planet with a radius-5 sphere collider, generates vegetation, turns the beam on, runs a
 * probe for five one-second frames, turns the beam off, lists every transform, then resets the
 * vegetation.
 */
using UnityEngine;

var planet = new GameObject("Planet");
planet.AddComponent<SphereCollider>().radius = 5;
var vegetation = planet.AddComponent<VegetationCreation>();
vegetation.prefabs = new Object[] { new GameObject("Tree") };
vegetation.countMin = 3;
vegetation.countMax = 6;
vegetation.scaleMin = 1;
vegetation.scaleMax = 2;
vegetation.Generate();

var beam = planet.AddComponent<ProbeBeam>();
beam.lineA = new GameObject("Line A");
beam.lineB = new GameObject("Line B");
beam.particles = planet.AddComponent<ParticleSystem>();
beam.Toggle(true);

var probe = new GameObject("Probe").AddComponent<Probe>();
probe.speed = 2;
probe.probeMaxDistance = 5;
for (int i = 0; i < 5; i++)
	Time.Frame(1);
beam.Toggle(false);

foreach (var t in Object.FindObjectsOfType<Transform>())
	Debug.Log(t.gameObject.name + " " + t.position.Length().ToString("0.00") + (t.gameObject.active ? "" : " off"));

vegetation.Reset();
Debug.Log("After Reset: " + Object.FindObjectsOfType<Transform>().Length + " objects");
