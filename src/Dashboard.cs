/*
 * Fills the finish dashboard's texts once, from the values Controller sets before this component
 * starts.
 */
using UnityEngine;

public class Dashboard : MonoBehaviour {

	public float time;
	public float points;

	public Renderer construction;

	public TextMesh timeValueText;
	public TextMesh pointsValueText;
	public TextMesh deltaText;
	public float best;

	public Dashboard(){
	}
	protected void Start(){
		// A time of 75.3 shows as 1:15.30.
		timeValueText.text = (int)time / 60 + ":" + (time % 60).ToString("00.00");
		pointsValueText.text = "" + points;
		// The difference from the previous best shows with a sign, such as -1.25 when faster. When
		// there is no best yet (0), the text is left as it is.
		if(best > 0) deltaText.text = (time - best).ToString("+0.00;-0.00");
	}
}
