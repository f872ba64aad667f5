/*
 * Keeps the score, shows it in a UI text each frame, and spawns item prefab copies at the spawn
 * object, slightly faster each time.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class Manager : MonoBehaviour {
	public int points = 0;
	public Text text;
	public GameObject spawn;
	public GameObject item;
	public float spawnRate;
	public float currentCount = 0;
	
	public virtual void Start () {
	
	}
	
	public virtual void Update () {
	ShowPoints();
	SpawnItem();
	}
	public virtual void AddPoint () {
		points++;
	}
	public virtual void ShowPoints () {
		text.text = "POINTS : " + points;
	}
	public virtual void SpawnItem () {
		currentCount += Time.deltaTime;
		if (currentCount >= spawnRate){
			GameObject itemContainer = (GameObject)Instantiate(item, spawn.transform.position, spawn.transform.rotation);
			// Random.Range with int arguments excludes the maximum, so the sideways impulse runs
			// from -5 to 4.
			itemContainer.AddComponent(typeof(Rigidbody));
			((Rigidbody)itemContainer.GetComponent(typeof(Rigidbody))).useGravity = true;
			((Rigidbody)itemContainer.GetComponent(typeof(Rigidbody))).AddForce(new Vector3(Random.Range(-5,5),0,0), ForceMode.Impulse);
			currentCount = 0;
			// Each spawn shortens the interval by 0.001 seconds; for example, 2.0 becomes 1.999.
			spawnRate -= 0.001f;
		}
	}
}
