using System;
using UnityEngine;

/// <summary>
/// Ranks every "Player"-tagged car by its alinanYol.puan, shows the order on screen and writes the
/// player's place to a shared static.
/// </summary>
[Serializable]
public class siralama : MonoBehaviour
{
	public UnityScript.Lang.Array carNames = new UnityScript.Lang.Array();
	public UnityScript.Lang.Array carScores = new UnityScript.Lang.Array();
	public String[] names;
	public Vector2 canvasSize;
	public GUISkin mySkin;
	public TextMesh siralamaText;
	
	[NonSerialized]
	public static int sira;
	
	public GameObject[] cars;
	
	public virtual void  Start()
	{
		cars = GameObject.FindGameObjectsWithTag("Player");
		
		for (int i = 0; i < cars.Length; i++)
		{
			
			// Names are looked up again with GameObject.Find each frame, so every car needs a
			// unique name.
			carNames[i] = cars[i].transform.name;
			
		}
	}
	
	public virtual void  OnGUI()
	{
		
		GUI.skin = mySkin;
		
		for (int i = 0; i < carNames.length; i++)
		{
			
			
			// Scores are refreshed before sorting, and the sort reorders carScores and carNames
			// together so index i still pairs one name with its score.
			carScores[i] = GameObject.Find((string) carNames[i]).GetComponent<alinanYol>().puan;
			
			
			
			GameObject car = GameObject.Find((string) carNames[i]);
			
			if (car.GetComponent<carControl>())
			{
				for (int x = 0; x < carNames.length; x++)
				{
					
					// score is this car's puan less the player's: a car more than 30 points ahead
					// gets drag 5, any other drag 0; a car more than 30 points behind gets mass 800
					// to catch up, any other mass 1000.
					int score = Mathf.RoundToInt(Convert.ToSingle(carScores[x])) - car.GetComponent<alinanYol>().puan;
					
					if (score > 30)
					{
						GameObject.Find((string) carNames[x]).GetComponent<Rigidbody>().drag = 5;
					}
					else
					{
						GameObject.Find((string) carNames[x]).GetComponent<Rigidbody>().drag = 0;
					}
					
					
					if (score < - 30)
					{
						GameObject.Find((string) carNames[x]).GetComponent<Rigidbody>().drag = 0;
						GameObject.Find((string) carNames[x]).GetComponent<Rigidbody>().mass = 800;
					}
					else
					{
						GameObject.Find((string) carNames[x]).GetComponent<Rigidbody>().drag = score > 30 ? 5 : 0;
						GameObject.Find((string) carNames[x]).GetComponent<Rigidbody>().mass = 1000;
					}
				}
			}
			
			
		}
		
		// Sorting in place each frame keeps the order from the previous frame, so an already
		// ranked list usually exits after one pass.
		bubbleSort(carScores, carNames);
		
		
		for (int i = 0; i < carScores.length; i++)
		{
			
			GUILayout.BeginArea(new Rect(Screen.width - canvasSize.x, 10, canvasSize.x, canvasSize.y));
			
			GUILayout.BeginHorizontal();
			
			
			GameObject car = GameObject.Find((string) carNames[i]);
			
			
			if (car.GetComponent<carControl>())
			{
				GUI.color = Color.red;
				// The place is the car's index after the descending sort, so the highest puan is
				// place 1; e.g. index 2 of 4 shows "3/4".
				sira = i + 1;
				siralamaText.text = sira + "/" + cars.Length;
			}
			else
			{
				GUI.color = Color.white;
				
				
			}
			
			GUI.Box(new Rect(35,32 * i ,138,30), carNames[i].ToString());
			
			
			GUILayout.EndHorizontal();
			
			
			GUILayout.EndArea();
		}
	}
	
	/// <summary>
	/// Descending bubble sort; an exchange in carScores is mirrored in carNames. It stops early
	/// after a pass with no exchange.
	/// </summary>
	public virtual void bubbleSort(UnityScript.Lang.Array carScores, UnityScript.Lang.Array carNames){
		
		int i;
		int j;
		int temp;
		string temps;
		for(i = 0; i < carScores.length; i++ )
		{
			bool swapped = false;
			
			for (j = 0; j < (carScores.length - 1); j++)
			{
				
				// Values are compared through their text, so every entry must print as a whole
				// number.
				if(int.Parse(carScores[j].ToString()) < int.Parse(carScores[j + 1].ToString()))
				{
					temp = Convert.ToInt32(carScores[j + 1]);
					carScores[j + 1] = carScores[j];
					carScores[j] = temp;
					
					temps = (string) carNames[j + 1] ;
					carNames[j + 1] = carNames[j];
					carNames[j] = temps;
					
					swapped=true;
				}
				
			}
			if(!swapped)
				return;
		}
	}}
