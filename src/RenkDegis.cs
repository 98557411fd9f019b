/*
 * On click, applies a texture to the target renderer and saves its number under the "kaplama"
 * preference.
 */
using UnityEngine;

[System.Serializable]
public class RenkDegis : MonoBehaviour
{
	public Texture2D renk;
	public Renderer hedef;
	public int sayi;

	public void Start()
	{

	}

	public void OnClick()
	{
		hedef.material.mainTexture = renk;
		PlayerPrefs.SetInt ("kaplama", sayi);
	}
}
