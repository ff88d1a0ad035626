/*
 * Asks a yes or no question on a panel and runs the stored callback for the answer; either answer
 * dismisses the panel first. The callbacks are dropped when this component is disabled, and null
 * ones are skipped.
 */
using UnityEngine;

public class YesNoPanel : MonoBehaviour {
	
	public UIPanel panel;

	private Handler onYes;
	private Handler onNo;
			
	public delegate void Handler();
	public YesNoPanel(){
	}

	protected void Start(){
	}
	public void Quest(string text, Handler onYes, Handler onNo){
		this.onYes = onYes;
		this.onNo = onNo;
		panel.BringIn();
		panel.GetComponentInChildren<TextMesh>().text = text;
	}
	
	protected void OnDisable(){
		onYes = null;
		onNo = null;
	}
	public void Yes(){
		panel.Dismiss();
		if(onYes != null) onYes();
	}
	public void No(){
		panel.Dismiss();
		if(onNo != null) onNo();
	}
}
