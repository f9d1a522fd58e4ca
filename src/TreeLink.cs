/*
 * Gives an object a repeating hover pulse and a highlight while the camera is unlocked, and shows
 * a checkmark once the object named OriginalTree has been clicked. OnMouseEnter repeats
 * HoverAnimation every 0.6 s, and finishAnimation keeps pulses from overlapping.
 */
using UnityEngine;

public class TreeLink : MonoBehaviour 
{
	public GameObject scaleGrp;
	public GameObject highlight;
    public GameObject checkmark;
	/// <summary>
	/// Divided by 10000 per axis: the default of 100 adds 0.01 to the scale, and the pulse then
	/// takes it back.
	/// </summary>
	public float scaleFactor = 100;
	private bool finishAnimation;
    private GameObject originalTree;
    private CameraScript camScript;

	void Start () 
    {
	   finishAnimation = true; 
       originalTree = GameObject.Find("OriginalTree");
       camScript = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraScript>();
	}

    private void Update()
    {
        // Nothing here hides the checkmark again once it is shown.
        if (originalTree.GetComponent<ObjectTip>().clicked == true)
        {
            checkmark.GetComponent<Renderer>().enabled = true;
        }
    }
	/// <summary>
	/// Each pulse scales up at 0.1 s and down at 0.3 s, then reopens finishAnimation 0.2 s later,
	/// at 0.5 s, before the next 0.6 s repeat.
	/// </summary>
	void HoverAnimation()
	{
		if(finishAnimation == true)
		{
			finishAnimation = false;
			Invoke("ScaleAdd", 0.1f);
			Invoke("ScaleMinus", 0.3f);
		}
	}
	
	void ScaleAdd()
	{
		if(highlight != null && scaleGrp != null)
		{
			iTween.ScaleAdd (scaleGrp, new Vector3 ((scaleFactor / 10000), (scaleFactor / 10000), (scaleFactor / 10000)), 0.2f);
		}
	}
	
	void ScaleMinus()
	{
		if(highlight != null && scaleGrp != null)
		{
			iTween.ScaleAdd (scaleGrp, new Vector3 (-(scaleFactor / 10000), -(scaleFactor / 10000), -(scaleFactor / 10000)), 0.2f);
			Invoke("ChangeAnimation",0.2f);
		}
	}
	
	void ChangeAnimation()
	{
		if(highlight != null || scaleGrp != null)
		{
			finishAnimation = true;
		}
	}
	
	void OnMouseEnter()
	{
		if(camScript.camLock == false)
		{
			if(highlight != null && scaleGrp != null)
			{
				InvokeRepeating("HoverAnimation", 0, 0.6F);
				highlight.GetComponent<Renderer>().enabled = true;
			}
		}
	}
	
	void OnMouseExit()
	{
		if(highlight != null && scaleGrp != null)
		{
			CancelInvoke("HoverAnimation");
			highlight.GetComponent<Renderer>().enabled = false;
		}
	}

    public GameObject getTree()
    {
        return originalTree;
    }
		
}
