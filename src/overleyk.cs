/*
 * openmune shows and closemune hides the overley object. Opening also writes a debug log line.
 */
using UnityEngine;

public class overleyk : MonoBehaviour {




	public GameObject overley;


	public void  openmune(){


		Debug.Log ("norritix");

		overley.SetActive (true);
	}

	public void closemune(){

		overley.SetActive (false);



	}

}
