/*
 * Opens a fixed store page in the browser when clicked.
 */
using UnityEngine;

[System.Serializable]
public class oyunlarimiz : MonoBehaviour {

public void OnClick () {
	Application.OpenURL ("https://store.example/app/sample-game");
}

}
