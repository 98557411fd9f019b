/*
 * Spends nitroFiyat of the saved "money" to add nitroAdet to "nitro", creating that key if it is
 * absent.
 */
using UnityEngine;

[System.Serializable]
public class nitroTicaret : MonoBehaviour {

public int nitroAdet;
public int nitroFiyat;
	
public void OnClick () {
	// Equality is enough: money 100 at price 100 buys, leaving 0.
	if(PlayerPrefs.HasKey("money") && PlayerPrefs.GetFloat("money")>=nitroFiyat){
		if(PlayerPrefs.HasKey("nitro")){
	PlayerPrefs.SetInt("nitro",PlayerPrefs.GetInt("nitro")+nitroAdet);
	PlayerPrefs.SetFloat("money",PlayerPrefs.GetFloat("money")-nitroFiyat);}
else{
	PlayerPrefs.SetInt("nitro",nitroAdet);
	PlayerPrefs.SetFloat("money",PlayerPrefs.GetFloat("money")-nitroFiyat);}
	}
	else
	print("Yetersiz Bakiye");
}

}
