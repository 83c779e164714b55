/*
 * Animates a UI Image by cycling sprites. Run and Stop only set a flag, and Update turns each
 * change into a single StartRunning or StopRunning call; ChangeImage reschedules itself every Time
 * seconds until cancelled. Runnnig instead advances one frame on every seventh call and plays a
 * sound, and RunningStop restores the idle sprite.
 */
using UnityEngine;
using UnityEngine.UI;
public class RuningAnimation : MonoBehaviour
{
	public float Time;
	public Sprite idle;
	public Sprite[] images;
	
	private Image image;
	private bool hasBeenRunning= false;
	private bool hasBeenStop = false;
	private int imageCounter = 0;
	private bool IsRunning = false;
	private float batasPerlambatan = 0;
	private float perlambatan = 7;
	public AudioSource suaraKarung;
	// Use this for initialization
	void Start () 
    {
		image = GetComponent<Image>();	
	}
	
	// Update is called once per frame
	void Update () 
    {
		
			// The two flags make each start or stop happen once per change, and on the first frame
			// StopRunning runs because IsRunning starts false.
			if(IsRunning && hasBeenRunning ==false)
			{
				hasBeenRunning = true;
				hasBeenStop = false;
				StartRunning ();
			}
			else if(!IsRunning && hasBeenStop == false)
			{
				hasBeenRunning = false;
				hasBeenStop = true;
				StopRunning();
			}
	}
	
	
	public void StartRunning()
	{
		imageCounter = 0;
		image.sprite = images[imageCounter];
		Invoke ("ChangeImage", Time);
	}
	
	public void Run()
	{
		IsRunning = true;
	}
	
	public void Stop()
	{
		IsRunning =false;
	}
	
	public void StopRunning()
	{
		CancelInvoke("ChangeImage");
		image.sprite = idle;
		imageCounter = 0;
	}
	
	public void ChangeImage()
	{
		imageCounter++;
		// Wraps to the first sprite, so with four images the order is 0, 1, 2, 3, 0.
		if(imageCounter >=images.Length)
		{
			imageCounter=0;
		}
		image.sprite = images[imageCounter];
		Invoke ("ChangeImage", Time);
	}
	
	
	public void Runnnig()
	{				
			batasPerlambatan++;
				if(batasPerlambatan >=perlambatan){
					batasPerlambatan=0;	
					imageCounter++;
					suaraKarung.Play();
					if(imageCounter >=images.Length)
					{
						imageCounter=0;
					}
					image.sprite = images[imageCounter];
				}
		
	
	}
	
	public void RunningStop()
	{
		
		image.sprite = idle;
		imageCounter = 0;
	}
}
