using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class ScreenShot : MonoBehaviour
{
		int count;
		private GameObject Canvas;
		private Image[] canvasImages;
		private Text[] canvasTexts;

		// for ScreenShot image quality;
		public int quality = 2;



		// Use this for initialization
		void Start () {
			// A scene object named "Canvas" must exist, or the next line throws.
			Canvas = GameObject.Find ("Canvas");
			canvasImages = Canvas.GetComponentsInChildren<Image> ();
			canvasTexts = Canvas.GetComponentsInChildren<Text> ();
				
		}
	
		// Update is called once per frame
		void Update () {
				
				
				
				
				
				// for screenshot
				// 'c'(KeyCode : 99)
				if (Input.GetKeyDown (KeyCode.C)) {
						// Runs once a press, so each press saves a new file,
						// numbered from ScreenShot1.png.
						count++;
						Debug.Log ("ScreenShot" + count + "created");

                        string fileName = "ScreenShot" + count + ".png";
                        
                        // The second argument scales resolution, so 2 saves a 1920x1080 screen as
                        // 3840x2160.
                        Application.CaptureScreenshot(fileName, quality);
                        
				}
		}


}
