/*
 * Base MonoBehaviour that forwards Awake, Start and OnDestroy to overridable hooks; the default
 * destroy hook stops all WJSound2D effects.
 */
using UnityEngine;

public class PBase : MonoBehaviour
{
    void Awake()
    {
        SuperAwake();
    }

    private void Start()
    {
        SuperStart();
    }

    private void OnDestroy()
    {
        SuperDestroy();
    }

    protected virtual void SuperAwake()
    {
    }

    protected virtual void SuperStart()
    {
    }

    protected virtual void SuperDestroy() { WJSound2D.StopAllEffect(); }

}
