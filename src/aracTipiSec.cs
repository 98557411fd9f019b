/*
 * Shows one of two car meshes, Murat or Sahin, and keeps the choice in PlayerPrefs under
 * "aracTip". Awake restores the saved choice, and OnSelectionChange switches the meshes and saves
 * the new choice.
 */
using System;
using UnityEngine;

[Serializable]
public class aracTipiSec : MonoBehaviour
{
	public GameObject sahinMesh;
	public GameObject muratMesh;
	
	public virtual void  Awake()
	{
		string tip = PlayerPrefs.GetString("aracTip");
		
		// An unset or unknown value matches no case, so both meshes keep their scene state.
		switch (tip)
		{
			
			case "Murat":
				sahinMesh.SetActive(false);
				muratMesh.SetActive(true);
				
				
				break;
			
			case "Sahin":
				sahinMesh.SetActive(true);
				muratMesh.SetActive(false);
				
				
				break;
			}
	}
	
	public virtual void  OnSelectionChange(object selectedItem)
	{
		if (object.Equals(selectedItem, "Murat"))
		{
			sahinMesh.SetActive(false);
			muratMesh.SetActive(true);
			
			
		}
		else if (object.Equals(selectedItem, "Sahin"))
		{
			sahinMesh.SetActive(true);
			muratMesh.SetActive(false);
			
			
		}
		
		PlayerPrefs.SetString("aracTip", ((string) selectedItem));
	}}
