/*
 * Scatters random, randomly scaled prefabs over the surface around the spawner by casting rays
 * inward from random angles, under one container that Reset removes.
 */
using UnityEngine;

public class VegetationCreation : MonoBehaviour {
	
	public Object[] prefabs;
	public int countMin;
	public int countMax;
	public float scaleMin;
	public float scaleMax;
	Transform treeParent;
	
	public void Generate(){
		treeParent = new GameObject("Trees").transform;
		treeParent.position = transform.position;
		treeParent.parent = transform;
		
		Transform pick = new GameObject("Dummy : Vegetation Spawner").transform;
		pick.position = transform.position;
		pick.Rotate(0f,90f,0f);
		
		// The count is drawn once from the set range,
		// and countMax itself is exclusive.
		int count = Random.Range(countMin,countMax);
		for(int i=0;i<count;i++){
			// Rotations add up about the local X axis, so the ray direction sweeps a circle in one
			// plane.
			pick.Rotate(Random.Range(0,360),0f,0f);
			GameObject go = (GameObject)Instantiate(prefabs[Random.Range(0,prefabs.Length)]);
			go.layer = gameObject.layer;
			RaycastHit hit;
			// Casting back from 1000 units out finds the outermost surface in that direction.
			Physics.Raycast(pick.position+pick.forward*1000,-pick.forward,out hit,1000f);
			go.transform.position =hit.point;
			go.transform.rotation = pick.rotation;
			// Tipping 90 degrees points the object's up axis outward, standing it on the surface.
			go.transform.Rotate(90f,0f,0f);
			go.transform.Rotate(0f,Random.Range(0,360),0f);
			// Sinks it 0.2 units into the ground along that axis.
			go.transform.Translate(0f,-0.2f,0f);
			go.transform.localScale = Vector3.one*Random.Range(scaleMin,scaleMax);
			go.transform.parent = treeParent;
		}
		Destroy(pick.gameObject);
	}
	
	public void Reset(){
		if(treeParent != null)
			DestroyImmediate(treeParent.gameObject);
	}
}
