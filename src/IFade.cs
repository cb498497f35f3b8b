using System;

using UnityEngine;

/// <summary>
/// フェードする場合はこれを継承する
/// </summary>
public interface IFade
{
	///<summary>
	/// フェード用の傍変数
	///</summary>
	float Range { get; set; }

}
