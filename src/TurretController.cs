/*
 * Aims at the nearest object tagged searchTag and fires on a cooldown. Start repeatedly calls
 * ScanForTarget to refresh the shared target field, and Update faces that target each frame and
 * shoots once nextShotTime has passed.
 */
using System;
using UnityEngine;
[System.Serializable]
public class TurretController : MonoBehaviour {
	public string searchTag;
	public float scanFrequency;
	private Transform target;
	public Transform bulletPrefab;
	public float nextShotTime;
	public float timeBetweenShots;
	   
	public TurretController() {
		searchTag = "Enemy";
		scanFrequency = 1;
		timeBetweenShots = 2;
	}
	public virtual void Start() {
		// scanFrequency is read only here, so changing it later does not alter the scan rate.
		InvokeRepeating("ScanForTarget", 0, scanFrequency);
	}
	public virtual void Update() {
		if (target != null) {
			transform.LookAt(target);
			if (!(nextShotTime > Time.time)) {
				Shoot();
				// With the defaults, a shot at time 5 sets nextShotTime to 7.
				nextShotTime = Time.time + timeBetweenShots;
			}
		}
	}
	public virtual void ScanForTarget() {
		target = GetNearestTaggedObject();
	}
	public virtual Transform GetNearestTaggedObject() {
		var nearestDistanceSqr = float.PositiveInfinity;
		var taggedGameObjects = GameObject.FindGameObjectsWithTag(searchTag);
		Transform nearestObj = null;
		foreach (var obj in taggedGameObjects) {
			var objectPos = obj.transform.position;
			var distanceSqr = (objectPos - transform.position).sqrMagnitude;
			// Only a strictly closer object wins, so ties keep the first one found; with nothing
			// tagged, null is returned.
			if (!(distanceSqr >= nearestDistanceSqr)) {
				nearestObj = obj.transform;
				nearestDistanceSqr = distanceSqr;
			}
		}
		return nearestObj;
	}
	public virtual void Shoot() {
		var bullet = (Transform)Instantiate(bulletPrefab, transform.position, Quaternion.identity);
		bullet.rigidbody.AddForce(transform.forward * 1000);
	}
}
