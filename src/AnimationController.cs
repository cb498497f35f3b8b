using UnityEngine;

/// <summary>
/// Plays the title animation; TitleController disables it to skip that animation.
/// </summary>
public class AnimationController : MonoBehaviour {

}
