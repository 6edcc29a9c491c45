using UnityEngine;

public class fader : MonoBehaviour
{
	public Texture2D fadeOutTexture;		// this is a black square but it can be anything
	public float fadeSpeed = 0.3f;		
	public int drawDepth = -1000;			//set the texture in front lower if number is higher
	//set to 1 so that game doesn't start with a black screen
	private float alpha = 1f;		
	//fade out first to 0, -1 is in 1 is out
	private int fadeDir = -1;
	
	/// <summary>
	/// Runs every GUI event, so alpha can step more than once per frame; the clamp keeps it in
	/// 0..1.
	/// </summary>
	void OnGUI() {
		//fade in or out depending on the fadeDir
		alpha += fadeDir * fadeSpeed * Time.deltaTime;
		//constrain between 0 and 1
		alpha = Mathf.Clamp01(alpha);
		
		//rebuild colour with new alpha
		Color color = GUI.color;
		// Only alpha is replaced, so any tint already set on GUI.color is kept.
		color.a = alpha;
		GUI.color = color;
		//wont draw if under others if left default, using -1000 to be sure
		GUI.depth = drawDepth;
		
		//draw texture to fill screen
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), fadeOutTexture, ScaleMode.StretchToFill);
	}
	
	/// <summary>
	/// Called by name through SendMessage, so renaming breaks the callers.
	/// </summary>
	public void fadeIn(){
		fadeDir = -1;
	}
	
	public void fadeOut(){
		fadeDir = 1;
	}
	
	/// <summary>
	/// Resets to fully covered, so each scene opens black and fades in at fadeSpeed, about 3.3
	/// seconds at 0.3.
	/// </summary>
	void Start(){
		alpha = 1;
		fadeIn();
	}
}
