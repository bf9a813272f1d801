/*
 * Coordinates the player Runway and the AI Runways. Init passes the same strings to every lane and
 * then builds the final stack. UnifyUpdate forwards the frame time to each lane. PushBlocks throws
 * the stack over with physics, and SetReward writes the multiplier labels.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class RunwayHandler : MonoBehaviour
{
    public Runway RunwayPlayer;
    public Runway[] Runways;
    private readonly string COMMON_BLOCK_PATH = "Ting/Prefabs/Ting02_01_05_01";
    /// <summary>
    /// Loop bound in both GenerateFinalBlock and PushBlocks; PushBlocks indexes blocks, so
    /// GenerateFinalBlock must have run first.
    /// </summary>
    private readonly int COMMON_BLOCK_COUNT = 20;

    public Transform FinalBlock;
    private Color bottomColor = new Color(0.98f, 0.49f, 0.21f);
    private Color topColor = new Color(0.91f, 0.13f, 0.11f);
    private List<GameObject> blocks = new List<GameObject>();
    public List<TextMeshPro> texts = new List<TextMeshPro>();
    public void Init(string[] strs)//设置跑道内部文字顺序
    {
        RunwayPlayer.Init(strs);
        for (int i = 0; i < Runways.Length; i++)
        {
            Runways[i].Init(strs);
        }
        GenerateFinalBlock();
    }

    public void UnifyUpdate(float deltaTime)
    {
        RunwayPlayer.UnifyUpdate(deltaTime);
        for (int i = 0; i < Runways.Length; i++)
        {
            Runways[i].UnifyUpdate(deltaTime);
        }
    }



    public void GenerateFinalBlock()
    {
        for (int i = 0; i < COMMON_BLOCK_COUNT; i++)
        {
            GameObject item = Instantiate(Resources.Load<GameObject>(COMMON_BLOCK_PATH));
            item.transform.SetParent(FinalBlock);
            item.transform.localScale = Vector3.one;
            item.transform.localPosition = new Vector3(0, 0.3f * i, 0);
            item.transform.localRotation = Quaternion.Euler(0, -90, 0);

            // Lerp runs from bottomColor to topColor with t = (i+1)/20, so the lowest block is at
            // 0.05 and the top block, at i 19, is exactly topColor.
            item.GetComponent<MeshRenderer>().material.SetColor("_Color", Color.Lerp(bottomColor, topColor, (i + 1) / (float)COMMON_BLOCK_COUNT));
            item.GetComponent<MeshRenderer>().material.SetColor("_EmissionColor", Color.Lerp(bottomColor, topColor, (i + 1) / (float)COMMON_BLOCK_COUNT));
            blocks.Add(item);
        }
    }

    public void PushBlocks()
    {
        for (int i = 0; i < COMMON_BLOCK_COUNT; i++)
        {
            blocks[i].GetComponent<Rigidbody>().useGravity = true;
            // Turning off isKinematic and turning on gravity hands each block to the physics
            // engine, and the impulse pushes all of them toward -x at the same moment.
            blocks[i].GetComponent<Rigidbody>().isKinematic = false;
            blocks[i].GetComponent<Rigidbody>().AddForce(-10, 0, 0, ForceMode.Impulse);

        }
    }

    public void SetReward(float reward)
    {
        for (int i = 0; i < texts.Count; i++)
        {
            // Labels step down by 0.1 from last to first: with a reward of 3 and four texts, they
            // read 2.7, 2.8, 2.9 and 3 X.
            float k = (texts.Count - 1 - i)  / 10.0f;
            texts[i].text = (reward - k).ToString() + " X";
        }
    }
}
