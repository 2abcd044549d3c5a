/*
 * On scene start, restores normal time and sound, shows the flight controls, activates the level
 * object picked by the saved "Level" preference and retextures the plane from the saved "Plane"
 * preference. Pause and Resume freeze and restore time and audio while swapping the pause panel
 * and the controls. Menu and Next both load the main menu and differ only in the value written to
 * the static Main_Int.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
    public static int Main_Int;

    public GameObject PausePanel, AeroplaneControls;
    public GameObject[] Levels;
    public GameObject Boeing;

    public Texture FirstTexture, SecondTexture;

    // Use this for initialization
    void Start()
	{
       
        Time.timeScale = 1;
		AudioListener.volume = 1;
		PausePanel.SetActive(false);
        AeroplaneControls.SetActive(true);

        // Only saved values 1 to 8 activate a level, each at index value minus one (3 gives
        // Levels[2]); any other value, including the default 0 when the key is unset, leaves every
        // level object as it is.
        if (PlayerPrefs.GetInt("Level") == 1 )
        {
            Levels[0].SetActive(true);
        }
        else if ( PlayerPrefs.GetInt("Level") == 2)
        {
            Levels[1].SetActive(true);
        }
        else if ( PlayerPrefs.GetInt("Level") == 3)
        {
            Levels[2].SetActive(true);
        }
        else if ( PlayerPrefs.GetInt("Level") == 4)
        {
            Levels[3].SetActive(true);
        }
        else if ( PlayerPrefs.GetInt("Level") == 5)
        {
            Levels[4].SetActive(true);
        }
        else if ( PlayerPrefs.GetInt("Level") == 6)
        {
            Levels[5].SetActive(true);
        }
        else if ( PlayerPrefs.GetInt("Level") == 7)
        {
            Levels[6].SetActive(true);
        }
        else if ( PlayerPrefs.GetInt("Level") == 8)
        {
            Levels[7].SetActive(true);
        }

        // Values other than 1 or 2 keep the mesh's existing texture.
        if (PlayerPrefs.GetInt("Plane") == 1)
        {
            Boeing.GetComponent<MeshRenderer>().materials[0].mainTexture = FirstTexture;
        }
        else if (PlayerPrefs.GetInt("Plane") == 2)
        {
            Boeing.GetComponent<MeshRenderer>().materials[0].mainTexture = SecondTexture;
        }

	}

	public void Pause()
	{
		// A time scale of 0 halts physics and time-scaled motion until Resume sets it back to 1.
		Time.timeScale = 0;
		AudioListener.volume = 0;

        PausePanel.SetActive(true);
		AeroplaneControls.SetActive(false);

        // The next interstitial is requested right after showing one, so one can be loaded for a
        // later call.
        GoogleMobileAdsScript.Instance.ShowInterstitial();
        GoogleMobileAdsScript.Instance.RequestInterstitial();
    }

	public void Restart()
	{
		// Loads by build index, not by name.
		SceneManager.LoadScene(2);
	}

	public void Resume()
	{
		Time.timeScale = 1;
		AudioListener.volume = 1;
        PausePanel.SetActive(false);
		AeroplaneControls.SetActive(true);
	}

	public void Menu()
	{
		SceneManager.LoadScene("MainMenu");
		// The static value outlives the scene load; Next sets 1 instead.
		Main_Int = 0;
	}

	public void Next()
	{
		SceneManager.LoadScene("MainMenu");
		Main_Int = 1;
	}

}
