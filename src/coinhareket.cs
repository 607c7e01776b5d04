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
			degdimi = true;
			audio.Play();
			float num = altinObject.transform.localScale.x + 1f;
			Vector3 localScale = altinObject.transform.localScale;
			localScale.x = num;
			altinObject.transform.localScale = localScale;
		}
	}
}
