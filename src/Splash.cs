/*
 * Waits one second after the scene starts, then replaces it by loading the scene named "Loader".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Advertisements = UnityEngine.Advertisements;

public class Splash : MonoBehaviour
{
    
        
        

        // Use this for initialization
        void Start () {
                
                // Invoke finds nextScene by this string, so renaming the method alone would stop
                // the scene change.
                Invoke ("nextScene", 1);
                   
        }
        
        void nextScene () {
                SceneManager.LoadScene("Loader");
        }
}
