// Stands in for the Unity editor's scenes and prefabs, which can't be had here: blank placeholders
// with just the components, child names, tags and layers that the game's scripts look up.
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.U2D;
using UnityEngine.UI;

/// <summary>
/// Builds the game's objects in three groups. RegisterAssets files prefabs and an atlas under
/// Resources paths, BuildBoot creates the persistent MainGame and Canvas, and RegisterScenes maps
/// each scene name to a builder that lays out its camera and handlers when the scene loads.
/// </summary>
static class Scenes
{
    /// <summary>
    /// Layer given to puzzle cubes and answer slots. Program.Drag masks its raycast with
    /// LayerMask.NameToLayer("WordBox"), so cubes are hit only if that lookup returns this same
    /// number.
    /// </summary>
    const int WORD_BOX = 8;

    static GameObject Make(string name, Transform parent, params Type[] components)
    {
        GameObject go = new GameObject(name);
        // Parenting with worldPositionStays false keeps the new object's local transform as given;
        // a null parent leaves it a root.
        if (parent != null) go.transform.SetParent(parent, false);
        foreach (Type type in components) go.AddComponent(type);
        return go;
    }

    /// <summary>A UI object: a RectTransform and the given components.</summary>
    static GameObject UI(string name, Transform parent, params Type[] components)
    {
        GameObject go = Make(name, parent);
        // The RectTransform is added before the given components, so those are attached to an
        // object that already has it.
        go.AddComponent<RectTransform>();
        foreach (Type type in components) go.AddComponent(type);
        return go;
    }

    static GameObject Button(string name, Transform parent)
    {
        // Buttons carry no text of their own. Callers add a Label child, which is what
        // Program.Label reads when clicking by label.
        return UI(name, parent, typeof(Image), typeof(Button));
    }

    static GameObject Label(string name, Transform parent, string text = "")
    {
        GameObject go = UI(name, parent, typeof(Text));
        go.GetComponent<Text>().text = text;
        return go;
    }

    static T Tmp<T>(string name, Transform parent, Vector3 localPosition) where T : Component
    {
        // Used with TextMeshPro, the game's handler types and Transform alike; the returned
        // component sits on the new object, already placed at localPosition.
        GameObject go = Make(name, parent, typeof(T));
        go.transform.localPosition = localPosition;
        return go.GetComponent<T>();
    }

    static GameObject Hidden(GameObject go)
    {
        // Inactive objects and their subtrees are skipped by Program's show, click and type walks.
        go.SetActive(false);
        return go;
    }

    static void Prefab(string path, GameObject go)
    {
        Resources.Register(path, go);
    }

    /// <summary>The assets that the scripts load from Resources.</summary>
    public static void RegisterAssets()
    {
        Resources.Register("UI/Atlas/Game", new SpriteAtlas(new Sprite("yinxiao"), new Sprite("yinxiao2"), new Sprite("yinyue"), new Sprite("yinyue2")));

        GameObject root = Make("A01_Lead01", null, typeof(Animator));
        Make("Point_Spine1", root.transform);
        // The root body keeps a Point_Spine1 child, the only child name given to any avatar part.
        Prefab(RoleController.ROOT_BODY_PATH, root);
        Prefab(RoleController.CLOTH_MALE, Make("A01_Lead02", null, typeof(Animator)));
        Prefab(RoleController.CLOTH_FEMALE, Make("A02_Lead02", null, typeof(Animator)));
        Prefab(RoleController.HAIR_FEMALE, Make("A02_Lead01", null, typeof(Animator)));
        // Files one prefab per ItemTemplate row at ContainsParts + "/" + Icon. The head01 row, for
        // example, gives "Role/Prefabs/Items/Head01", holding an object named Head01.
        foreach (ItemTemplate item in ItemTemplate.Lis())
            Prefab(item.ContainsParts + "/" + item.Icon, Make(item.Icon, null, typeof(Animator)));

        GameObject platform = Make("platform02", null);
        Make("text", platform.transform, typeof(TextMeshPro));
        Prefab("Ting/Prefabs/platform02", platform);
        Prefab("Ting/Prefabs/Ting01_01_06", Make("Ting01_01_06", null));
        GameObject key = Button("btnInput", null);
        key.AddComponent<btnInput>();
        // The key prefab pairs a Button and btnInput with a child Text named "Text", the child
        // Program.Label reads when matching by label.
        Label("Text", key.transform);
        Prefab("UI/Prefab/btnInput", key);

        Prefab("Ting/Prefabs/Ting02_01_05_01", Make("Ting02_01_05_01", null, typeof(MeshRenderer), typeof(Rigidbody)));
        GameObject wordBlock = Make("Ting02_01_05_02", null, typeof(WordBlock), typeof(MeshRenderer));
        // Wires the block's tmp field to the TextMeshPro child at the block's origin.
        wordBlock.GetComponent<WordBlock>().tmp = Tmp<TextMeshPro>("tmp", wordBlock.transform, Vector3.zero);
        Prefab("Ting/Prefabs/Ting02_01_05_02", wordBlock);
        Prefab("Ting/Prefabs/Ting02_01_05_03", Make("Ting02_01_05_03", null, typeof(Block), typeof(MeshRenderer)));

        // Files one empty prefab per TextTemplate row at "Ting/Prefabs/Text/" plus its prefabs
        // value, named after that value.
        foreach (TextTemplate text in TextTemplate.Lis())
            Prefab("Ting/Prefabs/Text/" + text.prefabs, Make(text.prefabs, null));
        // The cube of the puzzle, which the scene holds as a prefab reference.
        GameObject cube = Make("WordCube", null, typeof(WordCube), typeof(BoxCollider), typeof(Rigidbody));
        // Drag needs all three parts: a WordCube with an enabled BoxCollider, raycast against the
        // WORD_BOX layer.
        cube.tag = "WordCube";
        cube.layer = WORD_BOX;
        Prefab("Ting/Prefabs/WordCube", cube);
    }

    /// <summary>The persistent objects: MainGame, and the Canvas with GameView, MainSceneView and AntiAddictUI.</summary>
    public static void BuildBoot()
    {
        Make("MainGame", null, typeof(MainGame));

        GameObject canvas = UI("Canvas", null);
        // The Canvas rectangle matches the screen size read at build time.
        canvas.GetComponent<RectTransform>().sizeDelta = new Vector2(Screen.width, Screen.height);
        Transform c = canvas.transform;

        // InGame, FinishGame, Failed and the loose Gold, CoinEffect and text_StartCountdown
        // objects are all built before GameView is added at the end, so every child name it looks
        // for already exists when it arrives.
        GameObject inGame = UI("InGame", c);
        Label("text_progress", UI("RoundProgress", inGame.transform).transform);
        GameObject input = UI("Input", inGame.transform);
        UI("InputGridLeft", input.transform, typeof(GridLayoutGroup));
        UI("InputGridRight", input.transform, typeof(GridLayoutGroup));
        UI("SpeedPointer", UI("InputSpeed", inGame.transform).transform);
        GameObject progress = UI("ProgressInfo", inGame.transform);
        // Three rival pointers plus the player's own sit as siblings under ProgressInfo.
        foreach (string pointer in new[] { "PlayerPointer_1", "PlayerPointer_2", "PlayerPointer_3", "PlayerPointer_Self" })
            UI(pointer, progress.transform);
        GameObject rankGrid = UI("RankGrid", UI("RankInfo", inGame.transform).transform, typeof(VerticalLayoutGroup));
        for (int i = 1; i <= 4; i++)
            Label("Rank_" + i + "_text", UI("Rank_" + i, rankGrid.transform).transform);
        GameObject tap = Button("btnTapSpeedUp", inGame.transform);
        UI("imgTapSpeedUp", UI("TapSpeedUpBg", tap.transform, typeof(Image)).transform, typeof(Image));
        UI("img_tapHand", tap.transform);
        GameObject courseRank = UI("CouseRank", UI("FinishCourse", inGame.transform).transform);
        for (int i = 1; i <= 4; i++)
            Label("PlayerName_" + i, UI("CourseRank_" + i, courseRank.transform).transform);
        GameObject puzzle = UI("WordPuzzel", inGame.transform);
        Button("btnSkipPuzzel", puzzle.transform);
        Label("text_countdown", puzzle.transform);

        GameObject finishGame = UI("FinishGame", c);
        GameObject step = UI("StepResult", finishGame.transform);
        // Each reward button holds its coin amount as its child label, so the button can be
        // clicked by the amount it shows.
        Label("coin_reward", Button("btnGetAward", step.transform).transform);
        UI("JiangLiPointer", step.transform);
        Button("btnCancelAward", step.transform);
        Label("text_Reward", step.transform);
        GameObject final = UI("FinalResult", finishGame.transform);
        Label("coin_reward2", Button("btnGetFinalReward", final.transform).transform);
        Button("btnCancelFinalAward", final.transform);

        GameObject failed = UI("Failed", c);
        Button("btnSkipRound", failed.transform);
        Button("btnCancelSkip", failed.transform);
        // Two objects are named text_gold, this one under Gold and another in the lobby Content,
        // and Show lists both.
        Label("text_gold", UI("Gold", c).transform);
        // Both start inactive, so they stay out of Show until the game activates them.
        Hidden(UI("CoinEffect", c));
        Hidden(Label("text_StartCountdown", c));
        canvas.AddComponent<GameView>();

        GameObject lobby = UI("MainSceneView", c);
        GameObject content = UI("Content", lobby.transform, typeof(SizeAdapter));
        Label("text_Play", Button("btnPlay", content.transform).transform);
        Label("text_playerName", content.transform);
        Button("btnEditName", content.transform);
        UI("InputField", content.transform, typeof(InputField));
        Label("text_gold", content.transform);
        Button("btnConfig", content.transform);
        // As with GameView, MainSceneView is added only after its Content subtree is complete.
        lobby.AddComponent<MainSceneView>();

        GameObject settings = UI("AntiAddictUI", c);
        GameObject bgblock = UI("bgblock", settings.transform);
        GameObject config = UI("Config", bgblock.transform);
        foreach (string name in new[] { "btnClose", "btnBGMControll", "btnSFControll" })
            Button(name, config.transform);
        // The real-name button is the only settings button given label text at build time, so it
        // alone can be clicked by label.
        Label("text_realName", Button("btnRealName", config.transform).transform, "实名认证");
        foreach (string name in new[] { "btnClearData", "btnPrivacyLink", "btnUserContract" })
            Button(name, config.transform);
        GameObject clear = UI("ConfirmClearData", bgblock.transform);
        Button("btnCloseClear", clear.transform);
        Button("btnConfirmClearData", clear.transform);
        GameObject tips = UI("Tips", bgblock.transform);
        Label("text_tips", tips.transform);
        Button("btnConfirmTips", tips.transform);
        GameObject realName = UI("RealName", bgblock.transform);
        Button("btnCloseRealName", realName.transform);
        UI("InputField_Name", realName.transform, typeof(InputField));
        UI("InputField_ID", realName.transform, typeof(InputField));
        Button("btnConfirmIDAU", realName.transform);
        // AntiAddictUI is added last, over bgblock with its Config, ConfirmClearData, Tips and
        // RealName panels.
        settings.AddComponent<AntiAddictUI>();
    }

    static Camera MainCamera(Vector3 position, Vector3 euler, float fieldOfView = 60)
    {
        GameObject go = Make("Main Camera", null, typeof(Camera));
        // The MainCamera tag marks this as the scene's main camera; the field of view defaults to
        // 60 degrees.
        go.tag = "MainCamera";
        go.transform.position = position;
        go.transform.rotation = Quaternion.Euler(euler);
        Camera camera = go.GetComponent<Camera>();
        camera.fieldOfView = fieldOfView;
        return camera;
    }

    public static void RegisterScenes()
    {
        // GameScene is the lobby that Program loads at start. The three modes and the winning
        // scene are built only when something loads them by these names.
        SceneManager.Register("GameScene", BuildLobby);
        SceneManager.Register("GameMode1", BuildTypeRun);
        SceneManager.Register("GameMode2", BuildSmashBlock);
        SceneManager.Register("GameMode3", BuildWordPuzzel);
        SceneManager.Register("GameWinning", BuildWinning);
    }

    static void BuildLobby()
    {
        MainCamera(new Vector3(-152.8f, 1.5f, -1.9f), new Vector3(10, -90, 0), 80);
        Make("MainScene", Make("World", null).transform, typeof(MainScene));
    }

    static void BuildTypeRun()
    {
        MainCamera(new Vector3(-9.52f, 1.7f, 35.08f), new Vector3(15, 0, 0));
        Transform world = Make("GameMode1", null).transform;
        TypeRunHandler handler = Make("TypeRunHandler", world, typeof(TypeRunHandler)).GetComponent<TypeRunHandler>();
        handler.content = Tmp<TextMeshPro>("content", world, new Vector3(-8, 2, 40));
        handler.errorContent = Tmp<TextMeshPro>("errorContent", world, new Vector3(-8, 2, 40));
        handler.OtherLane = new List<LaneHandler>();
        for (int i = 0; i < 4; i++)
        {
            // Lane 0 is the player's and the rest go to OtherLane; lanes sit one unit apart on z,
            // from 36 to 39.
            LaneHandler lane = Tmp<LaneHandler>(i == 0 ? "PlayerLane" : "OtherLane" + i, world, new Vector3(-9.6f, 0, 36 + i));
            lane.originPlatform = Make("originPlatform", lane.transform);
            lane.originPlatform.transform.localPosition = new Vector3(0, 0.15f, 0);
            if (i == 0) handler.PlayerLane = lane;
            else handler.OtherLane.Add(lane);
        }
        // The controller is made after the handler is fully wired, and receives it through
        // gameHandler.
        Make("TypeRunGameController", world, typeof(TypeRunGameController)).GetComponent<TypeRunGameController>().gameHandler = handler;
    }

    static void BuildSmashBlock()
    {
        MainCamera(new Vector3(-2, 3, -5), new Vector3(15, -90, 0));
        Transform world = Make("GameMode2", null).transform;
        RunwayHandler handler = Make("RunwayHandler", world, typeof(RunwayHandler)).GetComponent<RunwayHandler>();
        // Runways has three entries, for the rivals only. The player runway is kept apart, so i =
        // 1, 2, 3 fills indices 0, 1, 2.
        handler.Runways = new Runway[3];
        for (int i = 0; i < 4; i++)
        {
            // Runways are spaced 3 units apart along z: 0, -3, -6 and -9.
            Runway runway = Tmp<Runway>(i == 0 ? "RunwayPlayer" : "Runway" + i, world, new Vector3(0, 0, -3 * i));
            runway.isPlayer = i == 0;
            runway.PlayerIndex = i;
            runway.StartPoint = Make("StartPoint", runway.transform).transform;
            runway.BlockPoint = new Transform[3];
            runway.Effects = new GameObject[3];
            for (int r = 0; r < 3; r++)
            {
                // BlockPoint1 to BlockPoint3 sit at x = -30, -60 and -90, and FinalBlock at -100
                // lies past the last one.
                runway.BlockPoint[r] = Tmp<Transform>("BlockPoint" + (r + 1), runway.transform, new Vector3(-30 * (r + 1), 0, 0));
                runway.Effects[r] = Hidden(Make("Effect" + (r + 1), runway.transform));
            }
            runway.Fireworks = new[] { Hidden(Make("Firework1", runway.transform)), Hidden(Make("Firework2", runway.transform)) };
            if (i == 0) handler.RunwayPlayer = runway;
            else handler.Runways[i - 1] = runway;
        }
        handler.FinalBlock = Tmp<Transform>("FinalBlock", world, new Vector3(-100, 0, 0));
        for (int i = 1; i <= 3; i++)
            handler.texts.Add(Tmp<TextMeshPro>("RewardText" + i, handler.FinalBlock, new Vector3(0, 2 * i, 0)));
        Make("SmashBlockGameController", world, typeof(SmashBlockGameController)).GetComponent<SmashBlockGameController>().GameHandler = handler;
    }

    static void BuildWordPuzzel()
    {
        // A pitch of 90 points the camera straight down; Drag projects cube and slot positions
        // through this camera.
        Camera camera = MainCamera(new Vector3(0, -41, -104.5f), new Vector3(90, 0, 0), 90);
        Transform world = Make("GameMode3", null).transform;
        CubesHandler handler = Make("CubesHandler", world, typeof(CubesHandler)).GetComponent<CubesHandler>();
        handler.mainCamera = camera;
        for (int i = 0; i < 4; i++)
        {
            // Four slots lie along x at -2.25, -0.75, 0.75 and 2.25, 1.5 apart. Each gets a
            // BoxCollider, the AnswerCube tag and the WORD_BOX layer, like the cubes.
            AnswerCube slot = Tmp<AnswerCube>("AnswerCube" + (i + 1), handler.transform, new Vector3(-2.25f + 1.5f * i, -49, -100.5f));
            slot.gameObject.AddComponent<BoxCollider>();
            slot.gameObject.tag = "AnswerCube";
            slot.gameObject.layer = WORD_BOX;
            // The slot text sits 0.51 above the slot centre, just over the 0.5 point that Drag
            // aims its touch at.
            slot.tmp = Tmp<TextMeshPro>("tmp", slot.transform, new Vector3(0, 0.51f, 0));
            handler.answers.Add(slot);
        }
        // The cube prefab is read from Resources, so RegisterAssets must run before this scene is
        // built.
        handler.PrefabCube = Resources.Load<GameObject>("Ting/Prefabs/WordCube");
        Make("WordCubePuzzelGameController", world, typeof(WordCubePuzzelGameController)).GetComponent<WordCubePuzzelGameController>().cubesHandler = handler;
    }

    static void BuildWinning()
    {
        MainCamera(new Vector3(0, 1.5f, 4), new Vector3(10, 180, 0));
        Transform world = Make("GameWinning", null).transform;
        WinningHandler handler = Make("WinningHandler", world, typeof(WinningHandler)).GetComponent<WinningHandler>();
        // The winning scene needs only a PlayerPoint transform and a Treasure object under the
        // handler.
        handler.PlayerPoint = Make("PlayerPoint", handler.transform).transform;
        handler.Treasure = Make("Treasure", handler.transform);
        Make("GameWinningController", world, typeof(GameWinningController)).GetComponent<GameWinningController>().GameHandler = handler;
    }
}
