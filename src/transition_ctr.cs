using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Two bars cover the screen when CLOSE is set and slide back off it when OPEN is set, easing
/// toward their targets every fixed step.
/// </summary>
public class transition_ctr : MonoBehaviour 
{
	public static transition_ctr transitionCtr; // singleton
	public enum transition
	{
		none,
		CLOSE,
		OPEN
	};
	
	public RectTransform canv; // getting canvas RectTransform, to get rect(of canv)
	public GameObject transition_bar_upper; // getting gameObject of transition_bar_upper
	public GameObject transition_bar_lower; // getting gameObject of transition_bar_lower
	
	/// <summary>
	/// Starts as OPEN, so after Start puts both bars at the centre the scene begins covered and
	/// then reveals itself.
	/// </summary>
	private transition curr_transition_type = transition.OPEN; // setting default transition
	
	Vector3 H; // vector postion for window height
	Vector3 B; // vector postion for window bottom
	
	
	// Use this for initialization
	void Start () 
	{
		transitionCtr = this; // declaring GLOBAL SCRIPT
		
		// H and B use half the canvas height, so each bar parks just beyond its edge, measured
		// from the canvas centre in local space.
		H = new Vector3( (canv.rect.width * 0f), (canv.rect.height * 0.5f), 0 ); // setting vector position to the top of canv, so that it won't be visible
		B = new Vector3( (canv.rect.width * 0f), (canv.rect.height * -0.5f), 0 ); // setting vector position to the bottom of canv, so that it won't be visible
		
		transition_bar_upper.transform.localPosition = Vector2.zero; // setting upper bar to starting position, aka 0,0
		transition_bar_lower.transform.localPosition = Vector2.zero; // setting lower bar to starting position, aka 0,0
	}
	
	
	// call this method if you want to change transitions 
	public void do_transition( transition TYPE )
	{
		// Only stores the request; FixedUpdate does the movement, and setting none freezes the
		// bars where they are.
		curr_transition_type = TYPE;
	}
	
	
	// FixedUpdate is called once per fixed timestep
	void FixedUpdate () 
	{
		switch ( curr_transition_type )
		{
			case transition.none:
			{
				break;
			}
			
			case (transition.CLOSE):
			{
				// move each lerp to their respective center positions@0,0
				transition_bar_upper.transform.localPosition = Vector3.Lerp( transition_bar_upper.transform.localPosition, Vector3.zero, Time.fixedDeltaTime*8f ); // UPPER
				// The factor 8 × fixedDeltaTime (0.16 at a 0.02 s step) closes 16% of the
				// remaining gap per step, so the bars ease in and never land exactly.
				transition_bar_lower.transform.localPosition = Vector3.Lerp( transition_bar_lower.transform.localPosition, Vector3.zero, Time.fixedDeltaTime*8f ); // LOWER
			
				break;
			}
		
			case (transition.OPEN):
			{
				// move each lerp to their respective bottom/top positions@H/B
				transition_bar_upper.transform.localPosition = Vector3.Lerp( transition_bar_upper.transform.localPosition, H, Time.fixedDeltaTime*8f ); // UPPER
				transition_bar_lower.transform.localPosition = Vector3.Lerp( transition_bar_lower.transform.localPosition, B, Time.fixedDeltaTime*8f ); // LOWER
			
				break;
			}
		}
	}
}
