using UnityEngine;

public class Ship_Controller : MonoBehaviour 
{
	public static Ship_Controller ship; // singleton
	
	void Start () 
	{
		ship = this; // declaring GLOBAL SCRIPT
	}
}
