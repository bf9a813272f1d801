/*
 * Holds one answer slot's character, shows it on a text mesh, and locks the slot by making its
 * text fully transparent.
 */
using TMPro;
using UnityEngine;

public class AnswerCube : MonoBehaviour
{
    public string word;
    public bool isLock;
    public TextMeshPro tmp;

    public void SetWord(string str)
    {
        word = str;
        tmp.text = str;

    }

    public void SetLock()
    {
        isLock = true;
        tmp.color = new Color(0, 0, 0, 0);
    }
}
