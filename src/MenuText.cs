using UnityEngine;

//The label we write to within P_Hud
public class MenuText : MonoBehaviour {
	public string text;
}
