// Stand-in for TextMeshPro (the Unity text component), written for this project.
using UnityEngine;

namespace TMPro
{
    public class TextMeshPro : MonoBehaviour
    {
        public string text = "";
        public Color color = Color.white;
        public float alpha { get => color.a; set => color.a = value; }
    }
}
