using UnityEngine;

public class SizeAdapter : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Only for screens at most half as wide as tall (e.g. 1080x2400 gives 0.45): shifts down
        // by 1/20 of the screen height.
        if ((float)Screen.width / Screen.height <= 0.5f)
            GetComponent<RectTransform>().anchoredPosition -= new Vector2(0, Screen.height / 20f);
    }
}
