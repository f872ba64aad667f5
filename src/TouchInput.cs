/*
 * Casts a ray from the main camera for each touch that just began; an ITEM hit is destroyed and
 * scored through the MANAGER-tagged Manager, and a QUITBUTTON hit quits.
 */
using UnityEngine;

[System.Serializable]
public class TouchInput : MonoBehaviour {
	public Manager manager;
	
	public virtual void Start () {
		manager = (Manager)GameObject.FindWithTag("MANAGER").GetComponent(typeof(Manager));
	}
	
	public virtual void Update () {
		if(Input.touchCount > 0)
		{
			Collider col = null;
			for(int i = 0; i < Input.touchCount; i++) {
				// Only a touch's first frame counts, so a held finger scores once.
				if(Input.GetTouch(i).phase == TouchPhase.Began)
				{
					col = Physics.Raycast (Camera.main.ScreenPointToRay (Input.GetTouch(i).position), out RaycastHit hit) ? hit.collider : null;
					if(col == null){
						continue;
					}
					if(col.gameObject.tag == "ITEM"){
						Destroy(col.gameObject);
						ItemTouched();
					}
					if(col.gameObject.tag == "QUITBUTTON"){
							Application.Quit();
					}
				}
			}
		}
	}
	public virtual void ItemTouched () {
		manager.AddPoint();
	}
}
