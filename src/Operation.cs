using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Operation : MonoBehaviour{


	public static Dictionary<int, Operation> operationMap; 

	public OperationType operation = OperationType.ADDITION;
	public LevelTaskData taskData;

	public int operand = 1;

	public Collider2D collider2d;

	public Text numberText;
	public Image background;

	static Color positiveTextColor = new Color(0.292968f, 0.464843f, 0.308593f);
	static Color positiveBGColor = new Color(0.62109f, 1f, 0.65234f);

	static Color negativeTextColor = new Color(1f, 0.761718f, 0.722656f);
	static Color negativeBGColor = new Color(0.859375f, 0.410156f, 0.332031f);

	// Use this for initialization
	void Awake () {

		if(taskData == null){
			taskData = new LevelTaskData(operation, operand, false);
		}

		addToCache();
		setTaskData(taskData);
	}

	/// <summary>
	/// Shows a task: its label, sized to its length, and its colour.
	/// </summary>
	public void setTaskData(LevelTaskData newTaskData){
		taskData = newTaskData;
		numberText.text = taskData.getLabel();
		// Shrinks text for longer labels, with a minimum of 35: a 2-character label gets 75, and a
		// 5-character label would get 30 and is clamped to 35.
		int fontSize = 150 / numberText.text.Length;
		if(fontSize < 35)
			fontSize = 35;
		numberText.fontSize = fontSize;

		refreshColor();
	}	

	void addToCache(){
		if(operationMap == null){
			operationMap = new Dictionary<int, Operation>(100);
		}
		// Keyed by the GameObject instance ID, so a repeat registration replaces the earlier
		// entry.
		operationMap[this.gameObject.GetInstanceID()] = this;
    }

	void OnEnable(){
		this.collider2d.enabled = true;
	}

	void refreshColor(){

		// Probes the task with 10: a result below 10 counts as lowering the value, while an equal
		// result (such as adding zero) gets the positive colours. A division that leaves a remainder
		// of 10 is refused by the task; it lowers the value all the same.
		long result = 0;
		try{
			result = this.taskData.getTask()(10);
		}catch(UnityException){
		}

		if(result < 10){
			background.color = negativeBGColor;
			numberText.color = negativeTextColor;
		}else{
			background.color = positiveBGColor;
			numberText.color = positiveTextColor;
		}

	}
}
