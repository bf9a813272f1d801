/*
 * Keeps a real-name verification flag in PlayerPrefs, asks an Android helper class whether
 * verification or account deletion is allowed, and sends verification requests to it. Create must
 * run first so that a GameObject named AntiAddictSystem exists and survives scene loads. The
 * private result methods, which nothing in this class calls, live on that object. Those methods
 * update the flag, run the stored callbacks and dispatch game events.
 */
using System;
using UnityEngine;

public class AntiAddictSystem : MonoBehaviour
{
	private static AntiAddictSystem Inst;

	private const string IsAuthenticationName = "IsAuthenticationName";

	private static Action DoAuthentication_Success;

	private static Action DoAuthentication_Failed;

	public static void Create()
	{
		if (Inst == null)
		{
			Inst = new GameObject("AntiAddictSystem").AddComponent<AntiAddictSystem>();
		}
	}

	private void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}

	public static bool IsAuthentication()
	{
		return PlayerPrefs.GetInt(IsAuthenticationName, 0) == 1;
	}

	/// <summary>
	/// Returns false once verification has succeeded, so the prompt shows only while unverified and
	/// when the native side allows it.
	/// </summary>
	public static bool IsOpenAuthenticationUiStartApp()
	{
		if (IsAuthentication())
		{
			return false;
		}
		return IsOpenAuthentication();
	}

	public static bool IsOpenAuthentication()
	{
		return new AndroidJavaClass("com.torvilor.modu.ModuHelper").CallStatic<bool>("isAllowIdAuth");
	}

	public static bool IsOpenWriteOff()
	{
		return new AndroidJavaClass("com.torvilor.modu.ModuHelper").CallStatic<bool>("isAllowWriteOff");
	}

	public static void DoAuthentication(string name, string idNum, Action Success = null, Action Failed = null)
	{
		// Empty input fails at once without any native call.
		if (name == "" || idNum == "")
		{
			if (Failed != null)
			{
				Failed();
			}
			return;
		}
		string text = "{";
		// Backslashes are escaped before quotes, so a name such as a"b becomes a\"b and its added
		// backslash is not doubled again.
		text = text + "\"name\":\"" + name.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\",";
		text = text + "\"idNum\":\"" + idNum.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
		text += "}";
		// A later call overwrites these, so only the latest request's callbacks run.
		DoAuthentication_Success = Success;
		DoAuthentication_Failed = Failed;
		new AndroidJavaClass("com.torvilor.modu.ModuHelper").CallStatic("doIdAuth", text);
	}

	public static void OpenAuthentication()
	{
		new AndroidJavaClass("com.torvilor.modu.ModuHelper").CallStatic("medDoIdAuth");
	}

	public static void ClearData()
	{
		// The flag is reset before the native clear, so the user counts as unverified even if
		// ClearDataFinish never arrives.
		PlayerPrefs.SetInt(IsAuthenticationName, 0);
		PlayerPrefs.Save();
		new AndroidJavaClass("com.torvilor.modu.ModuHelper").CallStatic("clearData");
	}

	private void ClearDataFinish()
	{
		// Deletes every PlayerPrefs key, not just the flag, then quits the app.
		PlayerPrefs.DeleteAll();
		Application.Quit();
	}

	private void IdAuthSuccess()
	{
		PlayerPrefs.SetInt(IsAuthenticationName, 1);
		PlayerPrefs.Save();
		if (DoAuthentication_Success != null)
		{
			DoAuthentication_Success();
		}
		// Only the success callback is cleared here. The failure callback stays stored until a
		// failure or the next request.
		DoAuthentication_Success = null;
		EventManager.DispatchEvent(GameEvents.EVENT_ANTIADDICT_REALNAMESUCCESS, null);
	}

	private void IdAuthFailed()
	{
		if (DoAuthentication_Failed != null)
		{
			DoAuthentication_Failed();
		}
		DoAuthentication_Failed = null;
		EventManager.DispatchEvent(GameEvents.EVENT_ANTIADDICT_REALNAMEFAILED, null);
	}

	private void PlayRestricted()
	{
		Debug.LogError("Tips 2");
		EventManager.DispatchEvent(GameEvents.EVENT_ANTIADDICT_TIMEUP, null);
	}

	private void JuvenilesAntiAddictNotify()
	{
		Debug.LogError("Tips 3");
		EventManager.DispatchEvent(GameEvents.EVENT_ANTIADDICT_OPENAPPTIPS, null);
	}
}
