/*
 * Shows or hides both line objects and starts or stops particle emission together.
 */
using UnityEngine;

public class ProbeBeam : MonoBehaviour {
	public ParticleSystem particles;
	public GameObject lineA, lineB;	
	
	public void Toggle(bool on){
		lineA.active=on;
		lineB.active=on;
		particles.enableEmission = on;
	}
}
