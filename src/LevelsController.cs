using UnityEngine;

public class LevelsController : MonoBehaviour {

	private const int cols = 4;
	private const int rows = 3;
	/// <summary>
	/// This must equal cols * rows, which gives 4 × 3 = 12 cells per page.
	/// </summary>
	private const int cells = 12;


	public UIButton nextButton;
	public UIButton prevButton;
	
	public UIButton levelButtonSource;

	/// <summary>
	/// page starts at 0.
	/// </summary>
	private int page;

	public LevelsController(){
	}

	protected void Start(){
	}
	protected void Update(){
	}
	protected void OnEnable(){
	}
	protected void OnDisable(){
	}
	private void updateLevelButtons(){
	}
	

	protected void LevelButtonPressed(LevelButton button){
	}
		
	protected void Next(){
	}
		
	protected void Prev(){
	}
}
