/*
 * Holds a fixed table of game records keyed by string and looks them up. Dic fills the shared
 * static dictionary on its first call and returns it. Lis and Tem call Dic first, so they need no
 * setup. Tem joins its keys with ":" for an exact match, while Lis returns every record whose key
 * starts with the joined keys.
 */
using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// 静态数据
/// 首个字段为键值
/// </summary>
public class GameTemplate
{
    public string key;
    public string type;
    public int challenge;
    public int time;

	/// <summary>
	/// 根据键值获取一组数据
	/// </summary>
	public static List<GameTemplate> Lis(params object[] keys)
	{
		//初始化监测
		Dic();

		//查找数据
		string _lKey = "";
		foreach (object _lObj in keys)
		{
			// Each key gets a trailing ":", so the prefix "1:" matches "1" but not "10"; with no
			// keys the prefix is empty and every record matches.
			_lKey += _lObj.ToString() + ":";
		}
		List<GameTemplate> _lList = new List<GameTemplate>();
		foreach (var item in msData)
		{
			// Adding ":" to the stored key lets an exact key match the prefix too.
			if ((item.Key.ToString() + ":").StartsWith(_lKey))
			{
				_lList.Add(item.Value);
			}
		}
		return _lList;
	}
	
	/// <summary>
	/// 获取静态数据字典
	/// </summary>
	public static Dictionary<string, GameTemplate> Dic()
	{
		if (!msIsInit)
		{
			// The flag is set before filling, so later calls return the existing table unchanged.
			msIsInit = true;
			//初始化表格方法
			GameTemplate _lTem;
			_lTem = new GameTemplate();
			_lTem.key = "1";
			_lTem.type = "1";
			_lTem.challenge = 1;
			_lTem.time = 90;
			msData.Add(_lTem.key, _lTem);
			_lTem = new GameTemplate();
			_lTem.key = "2";
			_lTem.type = "2";
			_lTem.challenge = 3;
			_lTem.time = 90;
			msData.Add(_lTem.key, _lTem);
			_lTem = new GameTemplate();
			_lTem.key = "3";
			_lTem.type = "3";
			_lTem.challenge = 1;
			_lTem.time = 90;
			msData.Add(_lTem.key, _lTem);
		}
		// 返回数据字典
		return msData;
	}
	
	/// <summary>
	/// 根据键值获取静态数据
	/// </summary>
	public static GameTemplate Tem(params object[] keys)
	{
		//初始化监测
		Dic();

		//查找数据
		StringBuilder _lStr = new StringBuilder(keys[0].ToString());
		// For example, Tem(1, 2) looks up "1:2"; keys[0] is read unchecked, so at least one key is
		// required.
		if (keys.Length > 1)
		{
			for (int _i = 1; _i < keys.Length; _i++)
			{
				_lStr.Append(":").Append(keys[_i].ToString());
			}
		}
		GameTemplate _lTem;
		if (msData.TryGetValue(_lStr.ToString(), out _lTem))
		{
			return _lTem;
		}
		// Null means no record has exactly this key.
		return null;
	}


	protected static Dictionary<string, GameTemplate> msData
        = new Dictionary<string, GameTemplate>();
    protected static bool msIsInit = false;
};
