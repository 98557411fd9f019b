/*
 * Resets saved money to 15000 on every start and prints the saved nitro count each frame.
 */
using UnityEngine;

[System.Serializable]
public class paraYukle : MonoBehaviour {



public void Start () {
PlayerPrefs.SetFloat("money",15000);
}

public void Update () {
print(PlayerPrefs.GetInt("nitro").ToString());
}
}
