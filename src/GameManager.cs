/*
 * Exposes one eagerly created shared instance whose ProbeFinished only logs a line.
 */
using UnityEngine;

public class GameManager {
	public static GameManager Instance = new GameManager();
	
	public void ProbeFinished(){
		Debug.Log("Probe finished");
	}
}
