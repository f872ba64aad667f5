// A stand-in for the Unity player: a frame a touch.
using System.Linq;
using UnityEngine;

GameObject managerObject = new("MANAGER", typeof(Manager), typeof(TouchInput));
Manager manager = (Manager)managerObject[0];
manager.text = new();
manager.spawn = new GameObject(null);
manager.spawn.transform.position = new Vector3(0, 5, 0);
manager.item = new GameObject("ITEM", typeof(Item), typeof(Collider));
manager.spawnRate = 1;
Object.scene.AddRange([managerObject, new GameObject("QUITBUTTON", typeof(Collider))]);
foreach(dynamic script in Scripts()) script.Start();
Time.deltaTime = 0.5f;
// Unlike the Unity player, each x,y argument gives one touch and one frame of 0.5 seconds.
foreach(string arg in args) {
	string[] point = arg.Split(',');
	Input.touches = [new Touch(TouchPhase.Began, new Vector3(float.Parse(point[0]), float.Parse(point[1]), 0))];
	foreach(dynamic script in Scripts()) script.Update();
	System.Console.WriteLine(manager.text.text);
}

MonoBehaviour[] Scripts () => Object.scene.SelectMany(gameObject => gameObject.OfType<MonoBehaviour>()).ToArray();
