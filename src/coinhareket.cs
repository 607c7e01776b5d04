/*
 * Spins a coin continuously. Once something not named "Cube" enters its trigger, it plays its
 * sound, starts rising, and widens the "altin" object.
 */
using System;
using UnityEngine;

[Serializable]
public class coinhareket : MonoBehaviour
{
	private bool degdimi;

	private int sayi;

	public GameObject altinObject;

	public coinhareket()
	{
	}

	public virtual void Start()
	{
		altinObject = GameObject.Find("altin");
	}

	public virtual void Update()
	{
		transform.Rotate(0f, 100f * Time.deltaTime, 0f);
		if (degdimi)
		{
			transform.Translate(0f, 50f * Time.deltaTime, 0f);
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name != "Cube")
		{
			// Never reset, so the coin keeps rising; each further entry adds another unit of x
			// scale.
			degdimi = true;
			audio.Play();
			Vector3 localScale = altinObject.transform.localScale;
			localScale.x = altinObject.transform.localScale.x + 1f;
			altinObject.transform.localScale = localScale;
		}
	}
}
