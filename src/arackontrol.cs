/*
 * Lets a touch button cycle the active vehicle among up to six slots. The parkyerleri, araclar and
 * kameralar arrays are parallel by index. Start counts the usable vehicles, Update switches on a
 * touch inside the button area, and OnGUI draws that button.
 */
using System;
using UnityEngine;

[Serializable]
public class arackontrol : MonoBehaviour
{
	public GameObject[] parkyerleri;

	public GameObject[] araclar;

	public GUISkin MenuSkin;

	public Texture change;

	public Camera[] kameralar;

	public string[] scriptname;

	private int kactane;

	private int ilk;

	/// <summary>
	/// Index of the currently active vehicle; starts at 0.
	/// </summary>
	private int hangisinde;

	public arackontrol()
	{
		parkyerleri = new GameObject[6];
		araclar = new GameObject[6];
		kameralar = new Camera[6];
		scriptname = new string[6];
	}

	public virtual void Start()
	{
		kactane = 6;
		int i = 0;
		while (i < 6)
		{
			// Sets kactane to the index of the first empty araclar slot, and ilk stops later gaps
			// from overriding it. For example, [a,b,c,null,…] gives 3, and no gaps leaves 6.
			if (ilk == 0 && araclar[i] == null)
			{
				kactane = i;
				ilk = 1;
			}
			i++;
		}
	}

	public virtual void Update()
	{
		if (Input.touchCount != 0)
		{
			int i = 0;
			while (i < Input.touchCount)
			{
				Touch touch = Input.touches[i];
				// Mirrors OnGUI's button rect in touch coordinates, where y starts at the bottom.
				// The top edge height/30 becomes 29/30 of height, and the bottom edge becomes that
				// minus width/8, written as 116/120 and 15/120.
				if (touch.phase == TouchPhase.Began && (touch.position.x > Screen.width * 6 / 7 && touch.position.x < Screen.width * 55 / 56 && touch.position.y < Screen.height * 29 / 30 && touch.position.y > Screen.height * 116 / 120 - Screen.width * 15 / 120))
				{
					if (kactane != 1)
					{
						if (hangisinde < kactane - 1)
						{
							parkyerleri[hangisinde].active = false;
							Vector3 localScale = araclar[hangisinde].transform.localScale;
							localScale.z = 1.0001f;
							araclar[hangisinde].transform.localScale = localScale;
							kameralar[hangisinde].active = false;
							parkyerleri[hangisinde + 1].active = true;
							Vector3 localScale2 = araclar[hangisinde + 1].transform.localScale;
							localScale2.z = 1.0002f;
							araclar[hangisinde + 1].transform.localScale = localScale2;
							kameralar[hangisinde + 1].active = true;
							// The next slot's spot and camera are active before the index moves,
							// so the old and new are both updated in one touch.
							hangisinde++;
						}
						else
						{
							// After the last counted vehicle, selection wraps back to slot 0.
							parkyerleri[hangisinde].active = false;
							Vector3 localScale3 = araclar[hangisinde].transform.localScale;
							localScale3.z = 1.0001f;
							araclar[hangisinde].transform.localScale = localScale3;
							kameralar[hangisinde].active = false;
							parkyerleri[0].active = true;
							Vector3 localScale4 = araclar[0].transform.localScale;
							localScale4.z = 1.0002f;
							araclar[0].transform.localScale = localScale4;
							kameralar[0].active = true;
							hangisinde = 0;
						}
					}
				}
				i++;
			}
		}
	}

	public virtual void OnGUI()
	{
		int width = Screen.width;
		int height = Screen.height;
		GUI.skin = MenuSkin;
		// Shows the button only when there is something to switch to; the click result is unused
		// because Update handles touches.
		if (kactane != 1)
		{
			GUI.Button(new Rect(width * 6 / 7, height / 30, width / 8, width / 8), change);
		}
	}
}
