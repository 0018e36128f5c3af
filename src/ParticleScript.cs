using UnityEngine;

public class ParticleScript : MonoBehaviour {

	// Use this for initialization
	void Awake () {
		
		// Foreground layer at order 8 draws these particles above lower orders.
		particleSystem.renderer.sortingLayerName="Foreground";
		particleSystem.renderer.sortingOrder=8;
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
