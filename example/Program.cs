// Does the engine's part: makes the scene, starts the turret and runs its frames.
using System;
using System.Numerics;
using UnityEngine;

var turret = new TurretController { bulletPrefab = new GameObject("Bullet").transform };
var near = new GameObject("Enemy", new Vector3(5, 0, 0));
var far = new GameObject("Enemy", new Vector3(0, 0, 9));
new GameObject("Player", new Vector3(0, 0, 1));
turret.Start();
for (Time.time = 0; Time.time <= 6; Time.time += 0.5f) {
	if (Time.time == 3) {
		near.tag = "Untagged";
	}
	if (Time.time == 4.5f) {
		far.tag = "Untagged";
	}
	turret.Frame();
}
foreach (var bullet in GameObject.FindGameObjectsWithTag("Bullet")[1..]) {
	Console.WriteLine(bullet.transform.rigidbody.force);
}
