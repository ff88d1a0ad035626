/*
 * Builds a 4 by 3 grid of level buttons from a template and pages through the levels, 12 per page.
 * Start clones the template twelve times, one unit apart, then hides it. updateLevelButtons gives
 * indexes to the LevelButtons under this object and shows prev or next only where another page
 * exists.
 */
using UnityEngine;

public class LevelsController : MonoBehaviour {

	private const int cols = 4;
	private const int rows = 3;
	private const int cells = cols * rows;


	public UIButton nextButton;
	public UIButton prevButton;
	
	public UIButton levelButtonSource;

	private int page;

	public LevelsController(){
	}

	protected void Start(){
		for(int i = 0; i < cells; i++){
			UIButton cell = (UIButton)Instantiate(levelButtonSource);
			cell.name = levelButtonSource.name + (i + 1);
			// Cell 5 lands at column 1, row 1: one unit right of the template and one unit down.
			cell.transform.position = levelButtonSource.transform.position + new Vector3(i % cols, -(i / cols), 0);
		}
		levelButtonSource.gameObject.active = false;
		updateLevelButtons();
	}
	protected void Update(){
	}
	protected void OnEnable(){
		updateLevelButtons();
	}
	protected void OnDisable(){
	}
	private void updateLevelButtons(){
		LevelButton[] buttons = GetComponentsInChildren<LevelButton>();
		// The i-th LevelButton found gets page*12+i, so page 1 covers 12 to 23.
		for(int i = 0; i < buttons.Length; i++) buttons[i].levelIndex = page * cells + i;
		prevButton.Hide(page == 0);
		// With 24 levels, page 1 hides next because 2*12 is not below 24.
		nextButton.Hide((page + 1) * cells >= LevelInfo.Levels.Length);
	}
	

	protected void LevelButtonPressed(LevelButton button){
		// A press on a locked level is ignored.
		if(LevelInfo.Levels[button.levelIndex].Opened) App.LoadLevel(button.levelIndex);
	}
		
	protected void Next(){
		page++;
		updateLevelButtons();
	}
		
	protected void Prev(){
		page--;
		updateLevelButtons();
	}
}
