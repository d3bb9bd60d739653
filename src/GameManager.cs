using UnityEngine;

public class GameManager : ALRORIOSingleton<GameManager> {

	public bool gameLost; //set when the game is lost

	/// <summary>
	/// Only ever sets the flag; nothing here clears it again.
	/// </summary>
	public void OnFail () {
		gameLost = true; //we have lost the game
	}
}
