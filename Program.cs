// Does the engine's part: builds the scene, sends Start, then 25 FixedUpdate steps an argument.
using UnityEngine;

// Builds a three-object scene and sends Start to each, then per argument either moves the ship
// (x,y,z) or requests a transition by name, runs 25 FixedUpdate rounds and prints the turret's
// forward vector and both bar heights.
GameObject ship = new GameObject(), turret = new GameObject(), canvas = new GameObject();
ship.AddComponent<Ship_Controller>();
turret.AddComponent<turret_head>();
transition_ctr ctr = canvas.AddComponent<transition_ctr>();
ctr.canv = new RectTransform { rect = new Rect { width = 800, height = 600 } };
ctr.transition_bar_upper = new GameObject();
ctr.transition_bar_lower = new GameObject();
GameObject[] scene = { ship, turret, canvas };
// Start runs once, before any argument, so Ship_Controller.ship is set before the first
// FixedUpdate.
foreach ( GameObject o in scene ) o.SendMessage( "Start" );

foreach ( string arg in args )
{
	if ( arg.Contains( ',' ) )
	{
		float[] p = Array.ConvertAll( arg.Split( ',' ), s => float.Parse( s, System.Globalization.CultureInfo.InvariantCulture ) );
		ship.transform.position = new Vector3( p[0], p[1], p[2] );
	}
	else
		transition_ctr.transitionCtr.do_transition( Enum.Parse<transition_ctr.transition>( arg ) );
	// Scene state carries over from one argument to the next; nothing is reset between them.
	for ( int step = 0; step < 25; step++ )
		foreach ( GameObject o in scene ) o.SendMessage( "FixedUpdate" );
	Vector3 f = turret.transform.forward;
	Console.WriteLine( FormattableString.Invariant( $"{arg}: turret faces {f.x:F2} {f.y:F2} {f.z:F2}, bars at {ctr.transition_bar_upper.transform.localPosition.y:F2} {ctr.transition_bar_lower.transform.localPosition.y:F2}" ) );
}
