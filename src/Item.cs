/*
 * Destroys the object this component is on once it touches a collider tagged OUTOFBOUNDS.
 */
using UnityEngine;

[System.Serializable]
public class Item : MonoBehaviour {
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	
	}
	
	public virtual void OnTriggerEnter (Collider col) {
		if(col.gameObject.tag == "OUTOFBOUNDS"){
			Destroy(gameObject);
		}
	}
}
