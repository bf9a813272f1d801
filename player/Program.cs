// Stands in for the Unity player, which can't be had here: it builds the boot objects, loads the
// lobby, runs frames at a fixed step and reads the commands of a user, one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// One frame is a fixed thirtieth of a second, so "wait 1" runs 30 frames, and every command
    /// costs one more.
    /// </summary>
    const float STEP = 1 / 30f;

    static int Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        ModuHelper.Register();
        // Scene names are resolved against what RegisterScenes records, so it has to run before
        // the LoadSceneAsync of "GameScene" below.
        Scenes.RegisterScenes();
        // Assets are registered in their own Build before the boot objects are made, so their
        // Resources paths exist before any boot object is created.
        PlayerLoop.Build(Scenes.RegisterAssets);
        PlayerLoop.Build(Scenes.BuildBoot);
        SceneManager.LoadSceneAsync("GameScene");
        // Half a second is 15 frames, which lets the asynchronous lobby load advance before the
        // first command is read.
        Wait(0.5f);

        string line;
        while (!Application.quitRequested && (line = Console.ReadLine()) != null)
        {
            // The line splits into at most three pieces, so the third keeps its inner spaces:
            // "type InputField a b" yields the field "InputField" and the text "a b".
            string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            Console.WriteLine("> " + line.Trim());
            switch (words[0])
            {
                case "show": Show(); break;
                // The argument is everything after the six characters of "click " in the trimmed
                // line, not a piece of words, so a label with spaces reaches Click whole.
                case "click": Click(line.Trim().Substring(6)); break;
                case "type": Type(words[1], words.Length > 2 ? words[2] : ""); break;
                case "wait": Wait(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
                case "drag": Drag(words[1], int.Parse(words[2])); break;
                case "ad": WJUtils.WatchRewardVideos = words[1] == "watch"; break;
                case "quit": Application.Quit(); break;
                default: Console.WriteLine("unknown command: " + words[0]); break;
            }
            // One frame after every command lets the handlers just invoked take effect before the
            // next one; it is skipped once quit is requested.
            if (!Application.quitRequested) PlayerLoop.RunFrame(STEP);
        }
        PlayerPrefs.Save();
        return 0;
    }

    static void Wait(float seconds)
    {
        // The half-step margin absorbs float drift in t, so the frame count is seconds/STEP
        // rounded: 0.5 gives 15 frames and 0 gives none.
        for (float t = 0; t < seconds - STEP / 2 && !Application.quitRequested; t += STEP)
            PlayerLoop.RunFrame(STEP);
    }

    /// <summary>Every live object in creation order, children after their parent.</summary>
    static IEnumerable<GameObject> All(bool activeOnly)
    {
        Stack<Transform> stack = new Stack<Transform>();
        List<GameObject> roots = new List<GameObject>(SceneManager.LiveRoots());
        // Roots and, below, children are pushed last-first so the first is popped first, giving a
        // depth-first walk in order; an inactive object is skipped before its children are pushed,
        // so its whole subtree is left out.
        for (int i = roots.Count - 1; i >= 0; i--) stack.Push(roots[i].transform);
        while (stack.Count > 0)
        {
            Transform t = stack.Pop();
            if (activeOnly && !t.gameObject.activeSelf) continue;
            yield return t.gameObject;
            for (int i = t.childCount - 1; i >= 0; i--) stack.Push(t.GetChild(i));
        }
    }

    static T Find<T>() where T : Component
    {
        foreach (GameObject go in All(true))
        {
            T found = go.GetComponent<T>();
            if (found != null) return found;
        }
        return null;
    }

    static void Show()
    {
        foreach (GameObject go in All(true))
        {
            Text text = go.GetComponent<Text>();
            TextMeshPro tmp = go.GetComponent<TextMeshPro>();
            InputField field = go.GetComponent<InputField>();
            Image image = go.GetComponent<Image>();
            // Text and TextMeshPro print only when enabled, an InputField always, and an Image
            // only when enabled and holding a sprite, so one object may print several lines.
            if (text != null && text.enabled) Console.WriteLine("  " + go.name + ": " + text.text);
            if (tmp != null && tmp.enabled) Console.WriteLine("  " + go.name + ": " + tmp.text);
            if (field != null) Console.WriteLine("  " + go.name + " [field]: " + field.text);
            if (image != null && image.enabled && image.sprite != null) Console.WriteLine("  " + go.name + " [sprite]: " + image.sprite.name);
        }
    }

    /// <summary>
    /// Only direct children are checked, and the first Text wins. A button with no such child
    /// returns null and can be matched only by name.
    /// </summary>
    static string Label(GameObject go)
    {
        for (int i = 0; i < go.transform.childCount; i++)
        {
            Text text = go.transform.GetChild(i).GetComponent<Text>();
            if (text != null) return text.text;
        }
        return null;
    }

    static void Click(string nameOrLabel)
    {
        foreach (GameObject go in All(true))
        {
            Button button = go.GetComponent<Button>();
            // The first enabled, interactable button in walk order whose name or child label
            // equals the argument is clicked, and no later match is.
            if (button != null && button.enabled && button.interactable && (go.name == nameOrLabel || Label(go) == nameOrLabel))
            {
                button.onClick.Invoke();
                return;
            }
        }
        Console.WriteLine("no button " + nameOrLabel);
    }

    static void Type(string fieldName, string text)
    {
        foreach (GameObject go in All(true))
        {
            InputField field = go.GetComponent<InputField>();
            if (field != null && go.name == fieldName)
            {
                // Setting the text and then firing onEndEdit with the same value acts like a user
                // finishing an edit. Enabled and interactable are not checked here.
                field.text = text;
                field.onEndEdit.Invoke(text);
                return;
            }
        }
        Console.WriteLine("no field " + fieldName);
    }

    /// <summary>
    /// Touches a free cube carrying the character where no other cube covers it, moves the touch
    /// over the answer slot and lifts it, one phase a frame, through the real raycast.
    /// </summary>
    static void Drag(string character, int slot)
    {
        CubesHandler handler = Find<CubesHandler>();
        // Slots are numbered from 1, so slot 1 is answers[0]. A missing CubesHandler, or a number
        // outside 1..answers.Count, is reported and nothing is touched.
        if (handler == null || slot < 1 || slot > handler.answers.Count)
        {
            Console.WriteLine("no puzzle slot " + slot);
            return;
        }
        Camera camera = handler.mainCamera;
        Vector3? start = null;
        foreach (GameObject go in All(true))
        {
            WordCube cube = go.GetComponent<WordCube>();
            if (cube == null || cube.isLock || cube.word != character || !cube.GetComponent<BoxCollider>().enabled) continue;
            // Samples a 5 by 5 grid on the cube's top face, with offsets from -0.4 to 0.4 in steps
            // of 0.2. The 0.41 bound keeps 0.4 despite float drift.
            for (float dx = -0.4f; dx <= 0.41f && start == null; dx += 0.2f)
                for (float dz = -0.4f; dz <= 0.41f && start == null; dz += 0.2f)
                {
                    Vector3 screen = camera.WorldToScreenPoint(cube.transform.position + new Vector3(dx, 0.5f, dz));
                    RaycastHit hit;
                    // A point counts as free only if the first WordBox-layer hit within 10 units
                    // along the camera ray is this cube itself, so a cube covered by another is
                    // passed over.
                    if (Physics.Raycast(camera.ScreenPointToRay(screen), out hit, 10f, 1 << LayerMask.NameToLayer("WordBox")) && hit.collider.gameObject == go)
                        start = screen;
                }
            if (start != null) break;
        }
        if (start == null)
        {
            Console.WriteLine("no free cube " + character);
            return;
        }
        Vector3 target = camera.WorldToScreenPoint(handler.answers[slot - 1].transform.position + new Vector3(0, 0.5f, 0));
        Touch(TouchPhase.Began, start.Value);
        Touch(TouchPhase.Moved, target);
        Touch(TouchPhase.Ended, target);
        Input.SetTouches();
    }

    static void Touch(TouchPhase phase, Vector3 position)
    {
        // Each phase gets its own frame, so Began, Moved and Ended arrive in three consecutive
        // frames.
        Input.SetTouches(new Touch { phase = phase, position = position });
        PlayerLoop.RunFrame(STEP);
    }
}
