/*
 * Runs the program's entry point in-process with chosen arguments and checks the printed lines:
 * the turret's facing after the ship moves, and bar heights after start-up and after CLOSE, none
 * and OPEN requests.
 */
using Xunit;

public class JobTests
{
	static string[] Run ( params string[] args )
	{
		StringWriter output = new StringWriter();
		Console.SetOut( output );
		typeof( turret_head ).Assembly.EntryPoint.Invoke( null, new object[] { args } );
		return output.ToString().Split( '\n', StringSplitOptions.RemoveEmptyEntries );
	}

	[Fact]
	public void Turret_faces_the_ship_wherever_it_moves ()
	{
		string[] lines = Run( "0,0,5", "-3,4,0" );
		Assert.StartsWith( "0,0,5: turret faces 0.00 0.00 1.00,", lines[0] );
		// The turret stays at the origin, so the direction to (-3,4,0), of length 5, normalises to
		// (-0.60, 0.80, 0.00).
		Assert.StartsWith( "-3,4,0: turret faces -0.60 0.80 0.00,", lines[1] );
	}

	[Fact]
	public void Bars_slide_from_the_centre_toward_H_and_B_at_start ()
	{
		Assert.EndsWith( "bars at 296.16 -296.16", Run( "0,0,1" )[0] );
	}

	[Fact]
	public void Transitions_close_freeze_and_open_on_request ()
	{
		string[] lines = Run( "0,0,1", "CLOSE", "none", "OPEN" );
		Assert.EndsWith( "bars at 3.79 -3.79", lines[1] );
		Assert.EndsWith( "bars at 3.79 -3.79", lines[2] );
		Assert.EndsWith( "bars at 296.21 -296.21", lines[3] );
	}
}
