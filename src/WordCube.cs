/*
 * Holds one character and spawns its 3D model, parented to this cube at 1.5 scale and turned 180°.
 * The model's prefab name comes from the first TextTemplate entry whose text matches exactly.
 */
using TMPro;
using UnityEngine;

public class WordCube : MonoBehaviour
{
    public string word;
    public bool isLock;
    public TextMeshPro tmp;

    private GameObject realWord;

    private static string GetRealWordPath(string str)
    {
        var data = TextTemplate.Lis();
        // When no entry matches, an error is logged and the returned path is just the folder
        // prefix.
        string path = data.Find(a => a.text == str)?.prefabs;
        if (string.IsNullOrEmpty(path))
        {
            Debug.LogError("汉字 " + str + ",没有找到对应模型");
        }
        return "Ting/Prefabs/Text/" + path;
    }

    public void SetWord(string str)
    {
        word = str;

        GameObject go = Instantiate(Resources.Load<GameObject>(GetRealWordPath(str)));
        realWord = go;
        realWord.transform.SetParent(transform);
        realWord.transform.localPosition = Vector3.zero;
        realWord.transform.localScale = Vector3.one * 1.5f;
        realWord.transform.localRotation = Quaternion.Euler(0,180,0);
    }
}
