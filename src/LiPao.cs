/*
 * Listens for EVENT_GAME_LIPAO from Awake on and answers each by playing the cannon sound effect
 * with the loop, volume and delay settings of its sound table entry.
 */
using UnityEngine;

public class LiPao : MonoBehaviour,EventReciever
{
    public void ReceiveEvents(GameEvents eventName, object[] args = null)
    {
        if(eventName == GameEvents.EVENT_GAME_LIPAO)
        {
            Fire();
        }
    }

    public void Awake()
    {
        EventManager.RegistEventListener(this, GameEvents.EVENT_GAME_LIPAO);
    }

    public void Fire()
    {
        WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_cannon"].Name,
                    SoundTemplate.Dic()["Common:sound_cannon"].IsLoop,
                    SoundTemplate.Dic()["Common:sound_cannon"].Volume,
                    SoundTemplate.Dic()["Common:sound_cannon"].Delay);
    }
}
