/*
 * Block with a text label; SetPassed fades the label to half alpha and gives the material a fixed
 * tint with zero alpha.
 */
using TMPro;
using UnityEngine;
public class WordBlock : Block
{
    public TextMeshPro tmp;
    private readonly Color color = new Color(219 / 255f, 168 / 255f, 67 / 255f);
    public void SetText(string str)
    {
        tmp.text = str;
    }

    public void SetPassed()
    {
        tmp.alpha = 0.5f;
        transform.GetComponent<MeshRenderer>().material.SetColor("_Color", new Color(color.r, color.g, color.b, 0));
    }

}
