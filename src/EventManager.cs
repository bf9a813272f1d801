/*
 * Keeps one static registry from each GameEvents value to its list of EventReciever objects,
 * shared by every scene and caller. RegistEventListener adds a receiver to an event's list,
 * creating the list on first use. DispatchEvent calls ReceiveEvents on that event's receivers in
 * the order they registered. RemoveEventListener removes a receiver from every list.
 */
using System.Collections.Generic;
using UnityEngine;

public class EventManager : MonoBehaviour
{
    private static Dictionary<GameEvents, List<EventReciever>> recieveEventDic = new Dictionary<GameEvents, List<EventReciever>>() { };

    public static void RegistEventListener(EventReciever obj, GameEvents gameEvent)
    {
        // A receiver already in this event's list is refused with an error log, so each receiver
        // gets a given event at most once.
        if (recieveEventDic.ContainsKey(gameEvent))
        {
            for (int i = 0; i < recieveEventDic[gameEvent].Count; i++)
            {
                if (recieveEventDic[gameEvent][i] == obj)
                {
                    Debug.LogError(obj.ToString() + "已注册" + gameEvent + "号事件监听");
                    return;
                }
            }

            recieveEventDic[gameEvent].Add(obj);
        }
        else
        {
            List<EventReciever> newListeners = new List<EventReciever>();
            newListeners.Add(obj);
            recieveEventDic.Add(gameEvent, newListeners);
        }

    }

    public static void RemoveEventListener(EventReciever obj)
    {
        foreach (KeyValuePair<GameEvents, List<EventReciever>> kv in recieveEventDic)
        {
            // Walks backwards so that RemoveAt does not shift entries still to be checked, which
            // lets every occurrence be removed.
            for (int i = kv.Value.Count - 1; i >= 0; i--)
            {
                if (kv.Value[i] == obj)
                {
                    kv.Value.RemoveAt(i);
                }
            }
        }
    }



    public static void DispatchEvent(GameEvents e, object[] args = null)
    {
        // An event with no list is dropped silently; args is passed on unchanged and may be null.
        if (!recieveEventDic.ContainsKey(e)) return;
        foreach (EventReciever item in recieveEventDic[e])
        {
            item.ReceiveEvents(e, args);
        }
    }



}
