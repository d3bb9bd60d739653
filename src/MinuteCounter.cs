using UnityEngine;

public class MinuteCounter : ALRORIOSingleton<MinuteCounter> {

	//This is not needed within the editor it is updated through the code.
	[Tooltip("This is the current timer.\nThere is no need to set it from here.\nIt gets set within the levels panel in the main menu")]
	public float timer;
	//This timer is used for analytics as I needed this information when a user dies
	[Tooltip("This is the timer we use for analytics\n In Analytics.cs we access it")]
	private float analyticsTimer;
	[Tooltip("This is the label we use within P_Hud\n if this is not on you will find it there")]
	public MenuText timerLabel;

	private float minutes;
	[Tooltip("This is the amount of seconds we have\n I know this is trivial :) \n Again do not set this here it is done within\nLevels")]
	public float seconds;
	public float milliseconds;
	[Tooltip("This is a little hack\n I do this so that when in practice mode you cannot count down\n and lose the game")]
	public bool canCount = true;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (canCount == true) //Is it in practice mode? Or is it in normal mode
		{
			//just a little bit of maths 
			timer += Time.deltaTime; //take the last known delta from the last tick and add it to our timer
			analyticsTimer += Time.deltaTime; //Take the last known delta from the last tick and add it to our timer for analytics
			
			minutes = Mathf.FloorToInt(timer /60F); // the minutes are floored so that only whole minutes are counted
			// With timer at 125.7, minutes is 2 and seconds is FloorToInt(125.7 - 120) = 5, so the
			// label reads 02:05.
			seconds = Mathf.FloorToInt(timer - minutes * 60); //the seconds is the answer of the current time minus 60 times the returned minutes
			milliseconds = timer - Mathf.Floor(timer); //Get the fractional part of our timer
			milliseconds = Mathf.Floor(milliseconds*1000); //Turn the fraction into whole milliseconds, example 0.12423492 would equal 124
			
			// The 00 format pads to two digits but does not cap them, so 100 minutes shows as
			// 100:05.
			string timeString = string.Format("{0:00}:{1:00}",minutes,seconds); //MM:SS format

			timerLabel.text = timeString; //Set the label to this new time format

			if (timer <= 0)
			{
				Debug.Log ("GameLost Because we ran out of time or did not set the timer");
				GameManager.I.OnFail(); //If the timer reaches zero then we reason that we have lost the game
			}
		}
		else
		{
			// Neither timer advances here, so both keep their values until canCount is true again.
			timerLabel.text = "Practice Mode"; //if the player is within practice mode then the timer does not run
		}
	}

	/// <summary>
	/// Only the analytics timer is cleared; the displayed timer keeps its value.
	/// </summary>
	public void ResetAnalyticsTimer()
	{
		analyticsTimer = 0; //reset this timer;
	}
}
