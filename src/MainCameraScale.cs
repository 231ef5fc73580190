/*
 * Requests 60 fps, then at start stretches myTrans vertically by the screen's width/height ratio.
 */
using UnityEngine;

public class MainCameraScale : MonoBehaviour
{



	public Vector2 scaleOnRatio1 = new Vector2 (0.1f, 0.1f);


	public Transform myTrans;

	float widthHeightRatio;

	void Awake()
	{

		Application.targetFrameRate = 60;


	}

	void Start () {

		SetScale ();

	}

	void SetScale()
	{
		widthHeightRatio = (float) Screen.width / Screen.height;

		// On a 1920×1080 screen the ratio is about 1.78, giving scale (0.1, 0.178, 1).
		myTrans.localScale = new Vector3 (scaleOnRatio1.x, widthHeightRatio * scaleOnRatio1.y, 1);
	
	}
	

}
