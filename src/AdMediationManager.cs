using NendUnityPlugin.AD;
using UnityEngine;

/// <summary>
/// The game's ad manager; one object is kept across scene loads and serves every scene through Inst.
/// </summary>
public class AdMediationManager : MonoBehaviour {

	public static AdMediationManager Inst { get; private set; }

	public NendAdBanner bottomBanner;

	void Awake(){

		// Only the first instance becomes Inst and persists; later copies do not replace it.
		if(Inst == null)
		{
			Inst = this;
			DontDestroyOnLoad(Inst);
		}
	}

	/// <summary>
	/// Shows the banner ad at the bottom of the screen.
	/// </summary>
	public void RequestBottomBanner(){

		bottomBanner.Show();
	}

}
