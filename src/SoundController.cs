using UnityEngine;

/// <summary>
/// Keeps one audio object across scene loads; it plays unless the stored music setting is off.
/// </summary>
public class SoundController : MonoBehaviour {
	
	public static SoundController Instance { get; private set; }

	public bool DontDestroyEnabled = true;

	private AudioSource audioSource;

	void Awake(){

		// Only the first instance becomes Instance and persists; later copies are destroyed, so one music plays.
		if(Instance == null)
		{
			Instance = this;
			DontDestroyOnLoad(Instance);
		}
		else
		{
			Destroy(gameObject);
		}
	}


	void Start () {

		string setting = PlayerPrefs.GetString ("keymusic", "0");

		if(DontDestroyEnabled)
		{
			if (setting == "0")
			{//0は音量ON

				DontDestroyOnLoad(this);

			}

			else
			{//1は音量OFF

				audioSource = this.gameObject.GetComponent <AudioSource>();
				audioSource.Stop();

				// Writes "0" back after stopping, so the off setting only affects this one start.
				PlayerPrefs.SetString("keymusic", "0");
				PlayerPrefs.Save();

			}
		
		}
	}

}
