using UnityEngine;

public class turret_head : MonoBehaviour 
{
	void FixedUpdate () 
	{
		// Runs every physics step, so the turret keeps facing the ship while it moves.
		transform.LookAt( Ship_Controller.ship.transform.position ); // constantly look at 'target' i.e. ship
	}
}
