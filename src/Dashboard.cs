using UnityEngine;

public class Dashboard : MonoBehaviour {

	/// <summary>
	/// These are public, so a value set in the Inspector replaces the default of 0.
	/// </summary>
	public float time;
	public float points;

	public Renderer construction;

	public TextMesh timeValueText;
	public TextMesh pointsValueText;
	public TextMesh deltaText;

	public Dashboard(){
	}
	protected void Start(){
	}
}
