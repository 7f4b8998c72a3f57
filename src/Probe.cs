/*
 * Moves the object up its local Y axis while spinning, and once past the distance limit reports
 * finishing and destroys itself.
 */
using UnityEngine;

public class Probe : MonoBehaviour {

	public float speed, rotateSpeed;
	float distanceTravelled;
	public float probeMaxDistance;
	
	protected void Update () {
		distanceTravelled += speed*Time.deltaTime;
		transform.Translate(0,speed*Time.deltaTime,0);
		transform.Rotate(0,rotateSpeed*Time.deltaTime,0);
		
		if(distanceTravelled>probeMaxDistance){
			GameManager.Instance.ProbeFinished();
			Destroy(gameObject);
		}
	}
}
