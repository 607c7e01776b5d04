/*
 * Makes a visual wheel follow its WheelCollider each frame. A raycast down from the collider
 * centre sets its height, and the collider's steering and spin set its rotation. When sideways
 * slip is large, it spawns a slip effect.
 */
using System;
using UnityEngine;

[Serializable]
public class WheelAlignmentscript : MonoBehaviour
{
	public WheelCollider CorrespondingCollider;

	public GameObject SlipPrefab;

	public float RotationValue;

	public WheelAlignmentscript()
	{
	}

	public virtual void Update()
	{
		RaycastHit raycastHit = default(RaycastHit);
		Vector3 colliderCenter = CorrespondingCollider.transform.TransformPoint(CorrespondingCollider.center);
		// The ray reaches suspension travel plus radius, so ground is only found within the
		// extended wheel's reach.
		if (Physics.Raycast(colliderCenter, -CorrespondingCollider.transform.up, out raycastHit, CorrespondingCollider.suspensionDistance + CorrespondingCollider.radius))
		{
			transform.position = raycastHit.point + CorrespondingCollider.transform.up * CorrespondingCollider.radius;
		}
		else
		{
			transform.position = colliderCenter - CorrespondingCollider.transform.up * CorrespondingCollider.suspensionDistance;
		}
		transform.rotation = CorrespondingCollider.transform.rotation * Quaternion.Euler(RotationValue, CorrespondingCollider.steerAngle, 0f);
		// rpm × 360° / 60 s = rpm × 6 degrees per second, so 100 rpm adds 600° each second.
		RotationValue += CorrespondingCollider.rpm * 6f * Time.deltaTime;
		WheelHit wheelHit = default(WheelHit);
		CorrespondingCollider.GetGroundHit(out wheelHit);
		// Spawns one instance every frame while |sidewaysSlip| exceeds 1.5 and a prefab is
		// assigned.
		if (!(Mathf.Abs(wheelHit.sidewaysSlip) <= 1.5f) && (bool)SlipPrefab)
		{
			UnityEngine.Object.Instantiate(SlipPrefab, wheelHit.point, Quaternion.identity);
		}
	}
}
