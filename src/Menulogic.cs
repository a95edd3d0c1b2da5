/*
 * Holds a private money string and empty Awake, Start and Update hooks.
 */
using UnityEngine;

public class Menulogic : MonoBehaviour {
	
 
	private string money;

	void Awake() {
	}
	
	void Start() {
	}
	
	void Update() {
	}
	
}
