using UnityEngine;

public class Block : MonoBehaviour
{
    /// <summary>
    /// The colour channels take values 0 to 1, so the 0-255 values are divided by 255.
    /// </summary>
    Color color = new Color(0, 105 / 255f, 250 / 255f);

    public void SetPassed()
    {
        // Only alpha is set to 0; whether that hides the block depends on the material's shader.
        GetComponent<MeshRenderer>().material.SetColor("_Color", new Color(color.r, color.g, color.b, 0));
    }
}
