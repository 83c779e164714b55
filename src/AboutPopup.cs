using UnityEngine;

public class AboutPopup : BasicPopup<AboutPopup>
{
	public GoogleAnalyticsV3 googleAnalytic;

	// Use this for initialization
	void Start () 
	{
	}

	// Update is called once per frame
	void Update () 
	{
	
	}

	protected override void OnShow()
	{
		// Records a screen view each time the popup is shown.
		googleAnalytic.LogScreen( "About Popup" );
	}

	protected override void OnHide()
	{

	}
}
