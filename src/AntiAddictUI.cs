/*
 * Drives a settings panel that also handles real-name verification and playtime notices for an
 * anti-addiction system. Awake subscribes to five GameEvents and wires the fixed buttons and input
 * fields once. ReceiveEvents then reacts to those events by opening the panel or switching it to a
 * tips view, and it rewires that view's confirm button for each message. Four sub-views (Config,
 * ConfirmClearData, Tips, RealName) are shown one at a time by the Show* methods, while activating
 * or deactivating the bgblock object is how the panel is opened and closed. The name and ID typed
 * into the form are held in two cached strings until the confirm button passes them to
 * AntiAddictSystem.DoAuthentication, and every child object or component is reached through a
 * lazily cached property that looks it up by name.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Implements EventReciever so EventManager can deliver the registered GameEvents to ReceiveEvents.
/// As a MonoBehaviour it has to sit above all the named children, because every lookup below
/// searches only under this component's own gameObject.
/// </summary>
public class AntiAddictUI : MonoBehaviour, EventReciever
{
    /// <summary>
    /// Holds the last non-empty name reported when the name field finished editing. ShowRealNameAU
    /// and btnCloseRealName reset it to empty, and btnConfirmIDAU submits only while it is
    /// non-empty.
    /// </summary>
    private string m_cacheName = "";
    /// <summary>
    /// Holds the last non-empty ID reported when the ID field finished editing, under the same
    /// reset and non-empty rules as m_cacheName.
    /// </summary>
    private string m_cacheID = "";

    /// <summary>
    /// 监听事件
    /// </summary>
    public void ReceiveEvents(GameEvents eventName, object[] args = null)
    {
        // Only the event name selects a branch and args is never read. Events that are not listed
        // here fall through and change nothing.
        switch (eventName)
        {
            // Opens the panel and makes Config the visible sub-view.
            case GameEvents.EVENT_GAME_REALNAMEUI:
                ShowSelf();
                break;
            // Unlike the time-up and app-tips branches, this one does not call ShowSelf, so
            // bgblock keeps whatever active state it already had.
            case GameEvents.EVENT_ANTIADDICT_REALNAMESUCCESS:
                ShowTips();
                // Disabling both the Image and the Button stops the real-name entry from being
                // drawn or clicked. This is the same state Start applies when the player is
                // already authenticated.
                ccbtnRealName_Image.enabled = false;
                ccbtnRealName_Button.enabled = false;
                cctext_realName_Text.text = "已实名注册";
                cctext_realName_Text.color = Color.black;
                // Every message shares the tips confirm button, so the runtime listeners from
                // earlier messages are removed before the new one is added. Without this, one
                // click after a time-up message followed by a success message would run both the
                // close handler and the quit handler. RemoveAllListeners leaves listeners assigned
                // in the Inspector in place.
                ccbtnConfirmTips_Button.onClick.RemoveAllListeners();
                cctext_tips_Text.text = "认证成功";
                ccbtnConfirmTips_Button.onClick.AddListener(() =>
                {
                    // Confirming the success message only closes the panel. The real-name button
                    // stays disabled.
                    ccbgblock.SetActive(false);
                });
                break;
            // Failure leaves the real-name button and its label as they were, so the form can be
            // opened again.
            case GameEvents.EVENT_ANTIADDICT_REALNAMEFAILED:
                ShowTips();
                ccbtnConfirmTips_Button.onClick.RemoveAllListeners();
                cctext_tips_Text.text = "认证失败";
                ccbtnConfirmTips_Button.onClick.AddListener(() =>
                {
                    ccbgblock.SetActive(false);
                });
                break;
            // ShowSelf runs first so the message appears even if the panel was closed. ShowTips
            // then replaces the Config view that ShowSelf just turned on.
            case GameEvents.EVENT_ANTIADDICT_TIMEUP:
                ShowSelf();
                ShowTips();
                ccbtnConfirmTips_Button.onClick.RemoveAllListeners();
                cctext_tips_Text.text = "您是未成年人，今日游戏时长已达到，点击确认退出游戏";
                // The game quits only when the player confirms. Application.Quit is ignored in the
                // Unity editor, so there the panel simply closes.
                ccbtnConfirmTips_Button.onClick.AddListener(() =>
                {
                    ccbgblock.SetActive(false);
                    Application.Quit();
                });
                break;
            // Follows the same sequence as time-up, but confirming just closes the panel and play
            // continues.
            case GameEvents.EVENT_ANTIADDICT_OPENAPPTIPS:
                ShowSelf();
                ShowTips();
                ccbtnConfirmTips_Button.onClick.RemoveAllListeners();
                cctext_tips_Text.text = "您是未成年人，已纳入防沉迷系统，每日时长不超过1.5小时";
                ccbtnConfirmTips_Button.onClick.AddListener(() =>
                {
                    ccbgblock.SetActive(false);
                });
                break;
        }
    }  
    
    /// <summary>
    /// Event registration and button wiring happen once here, so reopening the panel never adds
    /// duplicate click handlers. Only the events registered below reach ReceiveEvents from
    /// the EventManager.
    /// </summary>
    public void Awake()
    {
        // The events are registered in Awake, before Start or any other method of this class runs,
        // so an event raised early in the scene can still open the panel.
        EventManager.RegistEventListener(this, GameEvents.EVENT_GAME_REALNAMEUI);
        EventManager.RegistEventListener(this, GameEvents.EVENT_ANTIADDICT_TIMEUP);
        EventManager.RegistEventListener(this, GameEvents.EVENT_ANTIADDICT_OPENAPPTIPS);
        EventManager.RegistEventListener(this, GameEvents.EVENT_ANTIADDICT_REALNAMESUCCESS);
        EventManager.RegistEventListener(this, GameEvents.EVENT_ANTIADDICT_REALNAMEFAILED);
        // The tips confirm button is not wired here. ReceiveEvents and the failure callback in
        // btnConfirmIDAU attach its handler each time a message is shown.
        ccbtnBGMControll_Button.onClick.AddListener(BtnBGMControllClick);
        ccbtnSFControll_Button.onClick.AddListener(BtnSFControllClick);
        ccbtnRealName_Button.onClick.AddListener(btnRealNameClick);
        ccbtnClose_Button.onClick.AddListener(btnCloseClick);
        ccbtnClearData_Button.onClick.AddListener(btnClearDataClick);
        ccbtnPrivacyLink_Button.onClick.AddListener(btnPrivacyClick);
        ccbtnUserContract_Button.onClick.AddListener(btnPlayerContract);
        ccbtnCloseClear_Button.onClick.AddListener(btnCloseClearData);
        ccbtnConfirmClearData_Button.onClick.AddListener(btnConfirmClearData);
        ccbtnConfirmIDAU_Button.onClick.AddListener(btnConfirmIDAU);
        // onEndEdit fires when editing of a field finishes, not on each keystroke. The cached name
        // and ID therefore update only when the player leaves or submits a field.
        ccInputField_ID_InputField.onEndEdit.AddListener(OnIDEditEnd);
        ccInputField_Name_InputField.onEndEdit.AddListener(OnNameEditEnd);
        ccbtnCloseRealName_Button.onClick.AddListener(btnCloseRealName);

        // Sets the sub-views to Config and then hides bgblock. The panel starts closed, and Config
        // is the view that ShowSelf will later reveal.
        ShowConfig();
        ccbgblock.SetActive(false);
    }
    /// <summary>
    /// Runs after Awake and reads persisted state once, so the real-name label and both sound icons
    /// match what earlier sessions stored.
    /// </summary>
    public void Start()
    {
        // 如果已经实名认证了
        if (AntiAddictSystem.IsAuthentication())
        {
            // Applies the same disabled look as the verification-success paths, so an already
            // verified player cannot reopen the form.
            ccbtnRealName_Image.enabled = false;
            ccbtnRealName_Button.enabled = false;
            cctext_realName_Text.text = "已实名注册";
            cctext_realName_Text.color = Color.black;
        }

        //变灰
        if (GameSetting.GetConfig_Int("PlayerData_MuteBGM", 0) == 0)
        {
            // A stored 0 means not muted and selects the normal icon, and any other value, not
            // just 1, selects the alternate icon. The default of 0 makes a setting that was never
            // stored show as unmuted.
            ccbtnBGMControll_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "yinxiao");
        }
        else
        {
            ccbtnBGMControll_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "yinxiao2");
        }

        // Applies the same rule to the sound-effect flag and its icon: 0 gives the normal sprite,
        // and anything else gives the alternate one.
        if (GameSetting.GetConfig_Int("PlayerData_MuteEffect", 0) == 0)
        {
            ccbtnSFControll_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "yinyue");
        }
        else
        {
            ccbtnSFControll_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "yinyue2");
        }
    }

    /// <summary>
    /// 直接显示自身
    /// </summary>
    public void ShowSelf()
    {
        // Activating bgblock opens the panel. ShowConfig then makes Config the visible view,
        // whichever sub-view was left active when the panel was last closed.
        ccbgblock.SetActive(true);
        ShowConfig();
    }

    /// <summary>
    /// 显示配置界面
    /// </summary>
    public void ShowConfig()
    {
        // Each Show* method sets all four sub-views explicitly, so exactly one is active
        // afterwards whatever the previous state. Any new sub-view has to be switched in all four
        // methods.
        ccConfig.SetActive(true);
        ccConfirmClearData.SetActive(false);
        ccTips.SetActive(false);
        ccRealName.SetActive(false);
    }
    /// <summary>
    /// 显示清档确认界面
    /// </summary>
    public void ShowClearData()
    {
        // This switches to the clear-data confirmation only. Data is removed only if
        // btnConfirmClearData runs afterwards.
        ccConfig.SetActive(false);
        ccConfirmClearData.SetActive(true);
        ccTips.SetActive(false);
        ccRealName.SetActive(false);
    }
    /// <summary>
    /// 显示提示界面
    /// </summary>
    public void ShowTips()
    {
        // Only the view is switched here. The text and the confirm handler are set by the caller,
        // right after this call.
        ccConfig.SetActive(false);
        ccConfirmClearData.SetActive(false);
        ccTips.SetActive(true);
        ccRealName.SetActive(false);
    }
    /// <summary>
    /// 显示实名认证信息填写界面
    /// </summary>
    public void ShowRealNameAU()
    {
        // Both the caches and the visible text are cleared. Clearing only the fields would leave
        // the old values cached, because the edit-end handlers ignore empty input.
        m_cacheID = "";
        m_cacheName = "";
        // Assigning InputField.text raises onValueChanged but not onEndEdit, so these lines do not
        // reach OnIDEditEnd or OnNameEditEnd.
        ccInputField_ID_InputField.text = "";
        ccInputField_Name_InputField.text = "";

        ccConfig.SetActive(false);
        ccConfirmClearData.SetActive(false);
        ccTips.SetActive(false);
        ccRealName.SetActive(true);
    }

    /// <summary>
    /// 按钮逻辑
    /// </summary>
    private void BtnBGMControllClick()
    {
        // Apart from btnCloseRealName and btnConfirmIDAU, every click handler starts by playing
        // the sound described by the Common:sound_button entry. That entry is looked up once for
        // each argument.
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        // Toggles the persisted flag. A stored 0 mutes background music and writes 1, and any
        // other value unmutes and writes 0. For example, a stored 1 sets MuteBackground to false
        // and writes 0.
        if (GameSetting.GetConfig_Int("PlayerData_MuteBGM", 0) == 0)
        {
            WJSound2D.MuteBackground = true;
            GameSetting.SetConfig("PlayerData_MuteBGM", 1);
        }
        else
        {
            WJSound2D.MuteBackground = false;
            GameSetting.SetConfig("PlayerData_MuteBGM", 0);
        }


        // The icon is chosen by reading the flag back after the write, so it follows what
        // GameSetting now reports. After muting, the read returns 1 and the alternate sprite is
        // shown.
        if (GameSetting.GetConfig_Int("PlayerData_MuteBGM", 0) == 0)
        {
            ccbtnBGMControll_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "yinxiao");
        }
        else
        {
            ccbtnBGMControll_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "yinxiao2");
        }
    }
    /// <summary>
    /// Works the same way as BtnBGMControllClick, but for WJSound2D.MuteSoundEffect, the
    /// PlayerData_MuteEffect key and the SF button's icon.
    /// </summary>
    private void BtnSFControllClick()
    {
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        // A stored 0 mutes sound effects and writes 1, and any other value unmutes and writes 0.
        // The click sound above is requested before this toggle runs.
        if (GameSetting.GetConfig_Int("PlayerData_MuteEffect", 0) == 0)
        {
            WJSound2D.MuteSoundEffect = true;
            GameSetting.SetConfig("PlayerData_MuteEffect", 1);
        }
        else
        {
            WJSound2D.MuteSoundEffect = false;
            GameSetting.SetConfig("PlayerData_MuteEffect", 0);
        }

        // The flag is read back here too, so the icon reflects the stored value rather than the
        // branch that was taken.
        if (GameSetting.GetConfig_Int("PlayerData_MuteEffect", 0) == 0)
        {
            ccbtnSFControll_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "yinyue");
        }
        else
        {
            ccbtnSFControll_Image.sprite = UGUIAtlas.GetSprite(UGUIAtlas.AtlasType.Game, "yinyue2");
        }
    }
    /// <summary>
    /// Opens the empty real-name form. Once verification succeeds the Button component is disabled,
    /// so this handler stops firing.
    /// </summary>
    private void btnRealNameClick()
    {
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        ShowRealNameAU();
    }
    /// <summary>
    /// Closes the panel without touching any state.
    /// </summary>
    private void btnCloseClick()
    {
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        // Hiding bgblock leaves the current sub-view active. ShowSelf resets it to Config the next
        // time the panel opens.
        ccbgblock.SetActive(false);
    }
    private void btnClearDataClick()
    {
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        // Switches to the confirmation view only. Nothing is deleted here.
        ShowClearData();
    }
    private void btnPrivacyClick()
    {
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        // Hands action code 9001 and an empty argument to WJUtils.CallAction_Void. The panel
        // itself is not changed.
        WJUtils.CallAction_Void(9001, "");
    }
    private void btnPlayerContract()
    {
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        // Makes the same hand-off to WJUtils.CallAction_Void, but with action code 9002.
        WJUtils.CallAction_Void(9002, "");
    }
    private void btnCloseClearData()
    {
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        // Cancelling the clear returns to Config and leaves all data untouched.
        ShowConfig();
    }
    private void btnConfirmClearData()
    {
        WJSound2D.PlayEffect(
            sound: SoundTemplate.Dic()["Common:sound_button"].Name,
            isLoop: SoundTemplate.Dic()["Common:sound_button"].IsLoop,
            volume: SoundTemplate.Dic()["Common:sound_button"].Volume,
            delay: SoundTemplate.Dic()["Common:sound_button"].Delay);
        // Deletion is handed to AntiAddictSystem.ClearData. The panel is not switched away from
        // the confirmation view here.
        AntiAddictSystem.ClearData();
    }
    /// <summary>
    /// Clears the same state as ShowRealNameAU, so a reopened form cannot submit a name or ID typed
    /// before it was closed. Unlike most handlers, it plays no button sound.
    /// </summary>
    private void btnCloseRealName()
    {
        m_cacheID = "";
        m_cacheName = "";
        ccInputField_ID_InputField.text = "";
        ccInputField_Name_InputField.text = "";
        // Returns to Config inside the still-open panel rather than hiding bgblock.
        ShowConfig();
    }
    /// <summary>
    /// Submits only when both cached values are non-empty. Otherwise the click does nothing and no
    /// message is shown, because this handler changes no view in that case.
    /// </summary>
    private void btnConfirmIDAU()
    {
        if (!string.IsNullOrEmpty(m_cacheID) && !string.IsNullOrEmpty(m_cacheName))
        {
            // Passes the name before the ID, followed by a success callback and a failure
            // callback.
            AntiAddictSystem.DoAuthentication(m_cacheName, m_cacheID, (() =>
            {
                // Success returns to Config and disables the real-name button as Start and the
                // success event do. No tips message is shown on this path.
                ShowConfig();
                ccbtnRealName_Image.enabled = false;
                ccbtnRealName_Button.enabled = false;
                cctext_realName_Text.text = "已实名注册";
                cctext_realName_Text.color = Color.black;
            }), (() =>
            {
                // Failure repeats the EVENT_ANTIADDICT_REALNAMEFAILED branch: it logs an error,
                // shows the tips view, drops any earlier confirm handler and wires one that closes
                // the panel.
                Debug.LogError("认证失败");
                ShowTips();
                ccbtnConfirmTips_Button.onClick.RemoveAllListeners();
                cctext_tips_Text.text = "认证失败";
                ccbtnConfirmTips_Button.onClick.AddListener(() =>
                {
                    ccbgblock.SetActive(false);
                });
            }));
        }
    }
    private void OnNameEditEnd(string value)
    {
        // Empty input is ignored, so erasing the field does not clear the cache. If a name is
        // typed and finished, then deleted and finished again, the first name stays cached until
        // ShowRealNameAU or btnCloseRealName resets it.
        if (!string.IsNullOrEmpty(value))
        {
            m_cacheName = value;
        }
    }
    private void OnIDEditEnd(string value)
    {
        // The ID follows the same rule: an empty edit keeps the ID cached earlier, and only the
        // two reset paths clear it.
        if (!string.IsNullOrEmpty(value))
        {
            m_cacheID = value;
        }
    }
    #region 内部结构

    /// <summary>
    /// These are backing caches for the cc properties below. Each field starts null, is filled on
    /// the first access that finds its target, and is written only by its own property.
    /// </summary>
    private GameObject mAntiAddictUI;
    private Transform mAntiAddictUITransform;
    private RectTransform mAntiAddictUI_RectTransform;
    private AntiAddictUI mAntiAddictUI_AntiAddictUI;
    /// <summary>
    /// The methods above read the UI only through the cc properties and never through these fields.
    /// An unfilled field therefore triggers its lookup on first use.
    /// </summary>
    private GameObject mbgblock;
    private Transform mbgblockTransform;
    private RectTransform mbgblock_RectTransform;
    private CanvasRenderer mbgblock_CanvasRenderer;
    private Image mbgblock_Image;
    private GameObject mConfig;
    private Transform mConfigTransform;
    private RectTransform mConfig_RectTransform;
    private CanvasRenderer mConfig_CanvasRenderer;
    private Image mConfig_Image;
    private GameObject mText;
    private Transform mTextTransform;
    private RectTransform mText_RectTransform;
    private CanvasRenderer mText_CanvasRenderer;
    private Text mText_Text;
    private GameObject mbtnClose;
    private Transform mbtnCloseTransform;
    private RectTransform mbtnClose_RectTransform;
    private CanvasRenderer mbtnClose_CanvasRenderer;
    private Image mbtnClose_Image;
    private Button mbtnClose_Button;
    private GameObject mbtnBGMControll;
    private Transform mbtnBGMControllTransform;
    private RectTransform mbtnBGMControll_RectTransform;
    private CanvasRenderer mbtnBGMControll_CanvasRenderer;
    private Image mbtnBGMControll_Image;
    private Button mbtnBGMControll_Button;
    private GameObject mbtnSFControll;
    private Transform mbtnSFControllTransform;
    private RectTransform mbtnSFControll_RectTransform;
    private CanvasRenderer mbtnSFControll_CanvasRenderer;
    private Image mbtnSFControll_Image;
    private Button mbtnSFControll_Button;
    private GameObject mbtnRealName;
    private Transform mbtnRealNameTransform;
    private RectTransform mbtnRealName_RectTransform;
    private CanvasRenderer mbtnRealName_CanvasRenderer;
    private Image mbtnRealName_Image;
    private Button mbtnRealName_Button;
    private GameObject mtext_realName;
    private Transform mtext_realNameTransform;
    private RectTransform mtext_realName_RectTransform;
    private CanvasRenderer mtext_realName_CanvasRenderer;
    private Text mtext_realName_Text;
    private GameObject mbtnClearData;
    private Transform mbtnClearDataTransform;
    private RectTransform mbtnClearData_RectTransform;
    private CanvasRenderer mbtnClearData_CanvasRenderer;
    private Image mbtnClearData_Image;
    private Button mbtnClearData_Button;
    private GameObject mbtnPrivacyLink;
    private Transform mbtnPrivacyLinkTransform;
    private RectTransform mbtnPrivacyLink_RectTransform;
    private CanvasRenderer mbtnPrivacyLink_CanvasRenderer;
    private Image mbtnPrivacyLink_Image;
    private Button mbtnPrivacyLink_Button;
    private GameObject mbtnUserContract;
    private Transform mbtnUserContractTransform;
    private RectTransform mbtnUserContract_RectTransform;
    private CanvasRenderer mbtnUserContract_CanvasRenderer;
    private Image mbtnUserContract_Image;
    private Button mbtnUserContract_Button;
    private GameObject mConfirmClearData;
    private Transform mConfirmClearDataTransform;
    private RectTransform mConfirmClearData_RectTransform;
    private CanvasRenderer mConfirmClearData_CanvasRenderer;
    private Image mConfirmClearData_Image;
    private GameObject mbtnCloseClear;
    private Transform mbtnCloseClearTransform;
    private RectTransform mbtnCloseClear_RectTransform;
    private CanvasRenderer mbtnCloseClear_CanvasRenderer;
    private Image mbtnCloseClear_Image;
    private Button mbtnCloseClear_Button;
    private GameObject mbtnConfirmClearData;
    private Transform mbtnConfirmClearDataTransform;
    private RectTransform mbtnConfirmClearData_RectTransform;
    private CanvasRenderer mbtnConfirmClearData_CanvasRenderer;
    private Image mbtnConfirmClearData_Image;
    private Button mbtnConfirmClearData_Button;
    private GameObject mTips;
    private Transform mTipsTransform;
    private RectTransform mTips_RectTransform;
    private CanvasRenderer mTips_CanvasRenderer;
    private Image mTips_Image;
    private GameObject mtext_tips;
    private Transform mtext_tipsTransform;
    private RectTransform mtext_tips_RectTransform;
    private CanvasRenderer mtext_tips_CanvasRenderer;
    private Text mtext_tips_Text;
    private GameObject mbtnConfirmTips;
    private Transform mbtnConfirmTipsTransform;
    private RectTransform mbtnConfirmTips_RectTransform;
    private CanvasRenderer mbtnConfirmTips_CanvasRenderer;
    private Image mbtnConfirmTips_Image;
    private Button mbtnConfirmTips_Button;
    private GameObject mRealName;
    private Transform mRealNameTransform;
    private RectTransform mRealName_RectTransform;
    private CanvasRenderer mRealName_CanvasRenderer;
    private Image mRealName_Image;
    private GameObject mbtnCloseRealName;
    private Transform mbtnCloseRealNameTransform;
    private RectTransform mbtnCloseRealName_RectTransform;
    private CanvasRenderer mbtnCloseRealName_CanvasRenderer;
    private Image mbtnCloseRealName_Image;
    private Button mbtnCloseRealName_Button;
    private GameObject mInputField_Name;
    private Transform mInputField_NameTransform;
    private RectTransform mInputField_Name_RectTransform;
    private CanvasRenderer mInputField_Name_CanvasRenderer;
    private Image mInputField_Name_Image;
    private InputField mInputField_Name_InputField;
    private GameObject mPlaceholder;
    private Transform mPlaceholderTransform;
    private RectTransform mPlaceholder_RectTransform;
    private CanvasRenderer mPlaceholder_CanvasRenderer;
    private Text mPlaceholder_Text;
    private GameObject mInputField_ID;
    private Transform mInputField_IDTransform;
    private RectTransform mInputField_ID_RectTransform;
    private CanvasRenderer mInputField_ID_CanvasRenderer;
    private Image mInputField_ID_Image;
    private InputField mInputField_ID_InputField;
    private GameObject mbtnConfirmIDAU;
    private Transform mbtnConfirmIDAUTransform;
    private RectTransform mbtnConfirmIDAU_RectTransform;
    private CanvasRenderer mbtnConfirmIDAU_CanvasRenderer;
    private Image mbtnConfirmIDAU_Image;
    private Button mbtnConfirmIDAU_Button;

    /// <summary>
    /// Returns this component's own gameObject and caches it on first access. The ! test uses
    /// UnityEngine.Object's bool conversion, which is also false for a destroyed object, so a
    /// destroyed reference is looked up again.
    /// </summary>
    public GameObject ccAntiAddictUI
    {
        get
        {
            if (!mAntiAddictUI) { mAntiAddictUI = gameObject; }
            return mAntiAddictUI;
        }
    }
    /// <summary>
    /// Reads through ccAntiAddictUI, so the gameObject is cached first if needed. Every Transform
    /// property here follows this chain through its GameObject property.
    /// </summary>
    public Transform ccAntiAddictUITransform
    {
        get
        {
            if (!mAntiAddictUITransform) { mAntiAddictUITransform = ccAntiAddictUI.transform; }
            return mAntiAddictUITransform;
        }
    }
    public RectTransform ccAntiAddictUI_RectTransform
    {
        get
        {
            // The == null test uses Unity's overloaded equality, so a destroyed component also
            // counts as missing. If GetComponent finds none, the field stays null and the lookup
            // runs again on every access.
            if (mAntiAddictUI_RectTransform == null) { mAntiAddictUI_RectTransform = ccAntiAddictUI.GetComponent<RectTransform>(); }
            return mAntiAddictUI_RectTransform;
        }
    }
    public AntiAddictUI ccAntiAddictUI_AntiAddictUI
    {
        get
        {
            // GetComponent returns the first AntiAddictUI on this object, which is this instance
            // unless the object carries more than one.
            if (mAntiAddictUI_AntiAddictUI == null) { mAntiAddictUI_AntiAddictUI = ccAntiAddictUI.GetComponent<AntiAddictUI>(); }
            return mAntiAddictUI_AntiAddictUI;
        }
    }
    public GameObject ccbgblock
    {
        get
        {
            // Searches under this gameObject for a child named bgblock and caches the result only
            // when one is found. With no such child, each access searches again and returns null,
            // and calling SetActive on that null result throws.
            if (!mbgblock) { mbgblock = this.gameObject.FindGameObjectByNameInAllChildren("bgblock"); }
            return mbgblock;
        }
    }
    public Transform ccbgblockTransform
    {
        get
        {
            // If no bgblock child is found, ccbgblock is null and reading .transform throws
            // NullReferenceException. The same holds for every Transform and component property
            // below whose GameObject is missing.
            if (!mbgblockTransform) { mbgblockTransform = ccbgblock.transform; }
            return mbgblockTransform;
        }
    }
    public RectTransform ccbgblock_RectTransform
    {
        get
        {
            // A found object without a RectTransform yields null here, and that null is not
            // cached.
            if (mbgblock_RectTransform == null) { mbgblock_RectTransform = ccbgblock.GetComponent<RectTransform>(); }
            return mbgblock_RectTransform;
        }
    }
    public CanvasRenderer ccbgblock_CanvasRenderer
    {
        get
        {
            if (mbgblock_CanvasRenderer == null) { mbgblock_CanvasRenderer = ccbgblock.GetComponent<CanvasRenderer>(); }
            return mbgblock_CanvasRenderer;
        }
    }
    public Image ccbgblock_Image
    {
        get
        {
            if (mbgblock_Image == null) { mbgblock_Image = ccbgblock.GetComponent<Image>(); }
            return mbgblock_Image;
        }
    }
    public GameObject ccConfig
    {
        get
        {
            // Config is one of the four sub-views that the Show* methods switch. It is also the
            // view shown after the panel opens and after verification succeeds.
            if (!mConfig) { mConfig = this.gameObject.FindGameObjectByNameInAllChildren("Config"); }
            return mConfig;
        }
    }
    public Transform ccConfigTransform
    {
        get
        {
            if (!mConfigTransform) { mConfigTransform = ccConfig.transform; }
            return mConfigTransform;
        }
    }
    public RectTransform ccConfig_RectTransform
    {
        get
        {
            if (mConfig_RectTransform == null) { mConfig_RectTransform = ccConfig.GetComponent<RectTransform>(); }
            return mConfig_RectTransform;
        }
    }
    public CanvasRenderer ccConfig_CanvasRenderer
    {
        get
        {
            if (mConfig_CanvasRenderer == null) { mConfig_CanvasRenderer = ccConfig.GetComponent<CanvasRenderer>(); }
            return mConfig_CanvasRenderer;
        }
    }
    public Image ccConfig_Image
    {
        get
        {
            if (mConfig_Image == null) { mConfig_Image = ccConfig.GetComponent<Image>(); }
            return mConfig_Image;
        }
    }
    public GameObject ccText
    {
        get
        {
            // Text is a generic child name. If several descendants share it, the one returned
            // depends on the search order of FindGameObjectByNameInAllChildren.
            if (!mText) { mText = this.gameObject.FindGameObjectByNameInAllChildren("Text"); }
            return mText;
        }
    }
    public Transform ccTextTransform
    {
        get
        {
            if (!mTextTransform) { mTextTransform = ccText.transform; }
            return mTextTransform;
        }
    }
    public RectTransform ccText_RectTransform
    {
        get
        {
            if (mText_RectTransform == null) { mText_RectTransform = ccText.GetComponent<RectTransform>(); }
            return mText_RectTransform;
        }
    }
    public CanvasRenderer ccText_CanvasRenderer
    {
        get
        {
            if (mText_CanvasRenderer == null) { mText_CanvasRenderer = ccText.GetComponent<CanvasRenderer>(); }
            return mText_CanvasRenderer;
        }
    }
    public Text ccText_Text
    {
        get
        {
            if (mText_Text == null) { mText_Text = ccText.GetComponent<Text>(); }
            return mText_Text;
        }
    }
    public GameObject ccbtnClose
    {
        get
        {
            // This object's Button is wired to btnCloseClick in Awake, which hides bgblock.
            if (!mbtnClose) { mbtnClose = this.gameObject.FindGameObjectByNameInAllChildren("btnClose"); }
            return mbtnClose;
        }
    }
    public Transform ccbtnCloseTransform
    {
        get
        {
            if (!mbtnCloseTransform) { mbtnCloseTransform = ccbtnClose.transform; }
            return mbtnCloseTransform;
        }
    }
    public RectTransform ccbtnClose_RectTransform
    {
        get
        {
            if (mbtnClose_RectTransform == null) { mbtnClose_RectTransform = ccbtnClose.GetComponent<RectTransform>(); }
            return mbtnClose_RectTransform;
        }
    }
    public CanvasRenderer ccbtnClose_CanvasRenderer
    {
        get
        {
            if (mbtnClose_CanvasRenderer == null) { mbtnClose_CanvasRenderer = ccbtnClose.GetComponent<CanvasRenderer>(); }
            return mbtnClose_CanvasRenderer;
        }
    }
    public Image ccbtnClose_Image
    {
        get
        {
            if (mbtnClose_Image == null) { mbtnClose_Image = ccbtnClose.GetComponent<Image>(); }
            return mbtnClose_Image;
        }
    }
    public Button ccbtnClose_Button
    {
        get
        {
            if (mbtnClose_Button == null) { mbtnClose_Button = ccbtnClose.GetComponent<Button>(); }
            return mbtnClose_Button;
        }
    }
    public GameObject ccbtnBGMControll
    {
        get
        {
            // Start and BtnBGMControllClick swap this object's Image sprite to show the
            // background-music mute state.
            if (!mbtnBGMControll) { mbtnBGMControll = this.gameObject.FindGameObjectByNameInAllChildren("btnBGMControll"); }
            return mbtnBGMControll;
        }
    }
    public Transform ccbtnBGMControllTransform
    {
        get
        {
            if (!mbtnBGMControllTransform) { mbtnBGMControllTransform = ccbtnBGMControll.transform; }
            return mbtnBGMControllTransform;
        }
    }
    public RectTransform ccbtnBGMControll_RectTransform
    {
        get
        {
            if (mbtnBGMControll_RectTransform == null) { mbtnBGMControll_RectTransform = ccbtnBGMControll.GetComponent<RectTransform>(); }
            return mbtnBGMControll_RectTransform;
        }
    }
    public CanvasRenderer ccbtnBGMControll_CanvasRenderer
    {
        get
        {
            if (mbtnBGMControll_CanvasRenderer == null) { mbtnBGMControll_CanvasRenderer = ccbtnBGMControll.GetComponent<CanvasRenderer>(); }
            return mbtnBGMControll_CanvasRenderer;
        }
    }
    public Image ccbtnBGMControll_Image
    {
        get
        {
            if (mbtnBGMControll_Image == null) { mbtnBGMControll_Image = ccbtnBGMControll.GetComponent<Image>(); }
            return mbtnBGMControll_Image;
        }
    }
    public Button ccbtnBGMControll_Button
    {
        get
        {
            if (mbtnBGMControll_Button == null) { mbtnBGMControll_Button = ccbtnBGMControll.GetComponent<Button>(); }
            return mbtnBGMControll_Button;
        }
    }
    public GameObject ccbtnSFControll
    {
        get
        {
            // Start and BtnSFControllClick swap this object's Image sprite to show the
            // sound-effect mute state.
            if (!mbtnSFControll) { mbtnSFControll = this.gameObject.FindGameObjectByNameInAllChildren("btnSFControll"); }
            return mbtnSFControll;
        }
    }
    public Transform ccbtnSFControllTransform
    {
        get
        {
            if (!mbtnSFControllTransform) { mbtnSFControllTransform = ccbtnSFControll.transform; }
            return mbtnSFControllTransform;
        }
    }
    public RectTransform ccbtnSFControll_RectTransform
    {
        get
        {
            if (mbtnSFControll_RectTransform == null) { mbtnSFControll_RectTransform = ccbtnSFControll.GetComponent<RectTransform>(); }
            return mbtnSFControll_RectTransform;
        }
    }
    public CanvasRenderer ccbtnSFControll_CanvasRenderer
    {
        get
        {
            if (mbtnSFControll_CanvasRenderer == null) { mbtnSFControll_CanvasRenderer = ccbtnSFControll.GetComponent<CanvasRenderer>(); }
            return mbtnSFControll_CanvasRenderer;
        }
    }
    public Image ccbtnSFControll_Image
    {
        get
        {
            if (mbtnSFControll_Image == null) { mbtnSFControll_Image = ccbtnSFControll.GetComponent<Image>(); }
            return mbtnSFControll_Image;
        }
    }
    public Button ccbtnSFControll_Button
    {
        get
        {
            if (mbtnSFControll_Button == null) { mbtnSFControll_Button = ccbtnSFControll.GetComponent<Button>(); }
            return mbtnSFControll_Button;
        }
    }
    public GameObject ccbtnRealName
    {
        get
        {
            // After successful verification, this object's Image and Button are both disabled
            // rather than the object being deactivated.
            if (!mbtnRealName) { mbtnRealName = this.gameObject.FindGameObjectByNameInAllChildren("btnRealName"); }
            return mbtnRealName;
        }
    }
    public Transform ccbtnRealNameTransform
    {
        get
        {
            if (!mbtnRealNameTransform) { mbtnRealNameTransform = ccbtnRealName.transform; }
            return mbtnRealNameTransform;
        }
    }
    public RectTransform ccbtnRealName_RectTransform
    {
        get
        {
            if (mbtnRealName_RectTransform == null) { mbtnRealName_RectTransform = ccbtnRealName.GetComponent<RectTransform>(); }
            return mbtnRealName_RectTransform;
        }
    }
    public CanvasRenderer ccbtnRealName_CanvasRenderer
    {
        get
        {
            if (mbtnRealName_CanvasRenderer == null) { mbtnRealName_CanvasRenderer = ccbtnRealName.GetComponent<CanvasRenderer>(); }
            return mbtnRealName_CanvasRenderer;
        }
    }
    public Image ccbtnRealName_Image
    {
        get
        {
            if (mbtnRealName_Image == null) { mbtnRealName_Image = ccbtnRealName.GetComponent<Image>(); }
            return mbtnRealName_Image;
        }
    }
    public Button ccbtnRealName_Button
    {
        get
        {
            if (mbtnRealName_Button == null) { mbtnRealName_Button = ccbtnRealName.GetComponent<Button>(); }
            return mbtnRealName_Button;
        }
    }
    public GameObject cctext_realName
    {
        get
        {
            // Once verification succeeds, this object's Text gets the verified label and turns
            // black.
            if (!mtext_realName) { mtext_realName = this.gameObject.FindGameObjectByNameInAllChildren("text_realName"); }
            return mtext_realName;
        }
    }
    public Transform cctext_realNameTransform
    {
        get
        {
            if (!mtext_realNameTransform) { mtext_realNameTransform = cctext_realName.transform; }
            return mtext_realNameTransform;
        }
    }
    public RectTransform cctext_realName_RectTransform
    {
        get
        {
            if (mtext_realName_RectTransform == null) { mtext_realName_RectTransform = cctext_realName.GetComponent<RectTransform>(); }
            return mtext_realName_RectTransform;
        }
    }
    public CanvasRenderer cctext_realName_CanvasRenderer
    {
        get
        {
            if (mtext_realName_CanvasRenderer == null) { mtext_realName_CanvasRenderer = cctext_realName.GetComponent<CanvasRenderer>(); }
            return mtext_realName_CanvasRenderer;
        }
    }
    public Text cctext_realName_Text
    {
        get
        {
            if (mtext_realName_Text == null) { mtext_realName_Text = cctext_realName.GetComponent<Text>(); }
            return mtext_realName_Text;
        }
    }
    public GameObject ccbtnClearData
    {
        get
        {
            // The Button on this object opens the ConfirmClearData view through btnClearDataClick.
            if (!mbtnClearData) { mbtnClearData = this.gameObject.FindGameObjectByNameInAllChildren("btnClearData"); }
            return mbtnClearData;
        }
    }
    public Transform ccbtnClearDataTransform
    {
        get
        {
            if (!mbtnClearDataTransform) { mbtnClearDataTransform = ccbtnClearData.transform; }
            return mbtnClearDataTransform;
        }
    }
    public RectTransform ccbtnClearData_RectTransform
    {
        get
        {
            if (mbtnClearData_RectTransform == null) { mbtnClearData_RectTransform = ccbtnClearData.GetComponent<RectTransform>(); }
            return mbtnClearData_RectTransform;
        }
    }
    public CanvasRenderer ccbtnClearData_CanvasRenderer
    {
        get
        {
            if (mbtnClearData_CanvasRenderer == null) { mbtnClearData_CanvasRenderer = ccbtnClearData.GetComponent<CanvasRenderer>(); }
            return mbtnClearData_CanvasRenderer;
        }
    }
    public Image ccbtnClearData_Image
    {
        get
        {
            if (mbtnClearData_Image == null) { mbtnClearData_Image = ccbtnClearData.GetComponent<Image>(); }
            return mbtnClearData_Image;
        }
    }
    public Button ccbtnClearData_Button
    {
        get
        {
            if (mbtnClearData_Button == null) { mbtnClearData_Button = ccbtnClearData.GetComponent<Button>(); }
            return mbtnClearData_Button;
        }
    }
    public GameObject ccbtnPrivacyLink
    {
        get
        {
            // Wired to btnPrivacyClick, which passes action code 9001 to WJUtils.CallAction_Void.
            if (!mbtnPrivacyLink) { mbtnPrivacyLink = this.gameObject.FindGameObjectByNameInAllChildren("btnPrivacyLink"); }
            return mbtnPrivacyLink;
        }
    }
    public Transform ccbtnPrivacyLinkTransform
    {
        get
        {
            if (!mbtnPrivacyLinkTransform) { mbtnPrivacyLinkTransform = ccbtnPrivacyLink.transform; }
            return mbtnPrivacyLinkTransform;
        }
    }
    public RectTransform ccbtnPrivacyLink_RectTransform
    {
        get
        {
            if (mbtnPrivacyLink_RectTransform == null) { mbtnPrivacyLink_RectTransform = ccbtnPrivacyLink.GetComponent<RectTransform>(); }
            return mbtnPrivacyLink_RectTransform;
        }
    }
    public CanvasRenderer ccbtnPrivacyLink_CanvasRenderer
    {
        get
        {
            if (mbtnPrivacyLink_CanvasRenderer == null) { mbtnPrivacyLink_CanvasRenderer = ccbtnPrivacyLink.GetComponent<CanvasRenderer>(); }
            return mbtnPrivacyLink_CanvasRenderer;
        }
    }
    public Image ccbtnPrivacyLink_Image
    {
        get
        {
            if (mbtnPrivacyLink_Image == null) { mbtnPrivacyLink_Image = ccbtnPrivacyLink.GetComponent<Image>(); }
            return mbtnPrivacyLink_Image;
        }
    }
    public Button ccbtnPrivacyLink_Button
    {
        get
        {
            if (mbtnPrivacyLink_Button == null) { mbtnPrivacyLink_Button = ccbtnPrivacyLink.GetComponent<Button>(); }
            return mbtnPrivacyLink_Button;
        }
    }
    public GameObject ccbtnUserContract
    {
        get
        {
            // Wired to btnPlayerContract, which passes action code 9002 to
            // WJUtils.CallAction_Void.
            if (!mbtnUserContract) { mbtnUserContract = this.gameObject.FindGameObjectByNameInAllChildren("btnUserContract"); }
            return mbtnUserContract;
        }
    }
    public Transform ccbtnUserContractTransform
    {
        get
        {
            if (!mbtnUserContractTransform) { mbtnUserContractTransform = ccbtnUserContract.transform; }
            return mbtnUserContractTransform;
        }
    }
    public RectTransform ccbtnUserContract_RectTransform
    {
        get
        {
            if (mbtnUserContract_RectTransform == null) { mbtnUserContract_RectTransform = ccbtnUserContract.GetComponent<RectTransform>(); }
            return mbtnUserContract_RectTransform;
        }
    }
    public CanvasRenderer ccbtnUserContract_CanvasRenderer
    {
        get
        {
            if (mbtnUserContract_CanvasRenderer == null) { mbtnUserContract_CanvasRenderer = ccbtnUserContract.GetComponent<CanvasRenderer>(); }
            return mbtnUserContract_CanvasRenderer;
        }
    }
    public Image ccbtnUserContract_Image
    {
        get
        {
            if (mbtnUserContract_Image == null) { mbtnUserContract_Image = ccbtnUserContract.GetComponent<Image>(); }
            return mbtnUserContract_Image;
        }
    }
    public Button ccbtnUserContract_Button
    {
        get
        {
            if (mbtnUserContract_Button == null) { mbtnUserContract_Button = ccbtnUserContract.GetComponent<Button>(); }
            return mbtnUserContract_Button;
        }
    }
    public GameObject ccConfirmClearData
    {
        get
        {
            // ConfirmClearData is the sub-view shown only by ShowClearData. btnCloseClear leaves
            // it for Config, while btnConfirmClearData leaves it in place.
            if (!mConfirmClearData) { mConfirmClearData = this.gameObject.FindGameObjectByNameInAllChildren("ConfirmClearData"); }
            return mConfirmClearData;
        }
    }
    public Transform ccConfirmClearDataTransform
    {
        get
        {
            if (!mConfirmClearDataTransform) { mConfirmClearDataTransform = ccConfirmClearData.transform; }
            return mConfirmClearDataTransform;
        }
    }
    public RectTransform ccConfirmClearData_RectTransform
    {
        get
        {
            if (mConfirmClearData_RectTransform == null) { mConfirmClearData_RectTransform = ccConfirmClearData.GetComponent<RectTransform>(); }
            return mConfirmClearData_RectTransform;
        }
    }
    public CanvasRenderer ccConfirmClearData_CanvasRenderer
    {
        get
        {
            if (mConfirmClearData_CanvasRenderer == null) { mConfirmClearData_CanvasRenderer = ccConfirmClearData.GetComponent<CanvasRenderer>(); }
            return mConfirmClearData_CanvasRenderer;
        }
    }
    public Image ccConfirmClearData_Image
    {
        get
        {
            if (mConfirmClearData_Image == null) { mConfirmClearData_Image = ccConfirmClearData.GetComponent<Image>(); }
            return mConfirmClearData_Image;
        }
    }
    public GameObject ccbtnCloseClear
    {
        get
        {
            // The Button here is wired to btnCloseClearData, which returns to Config without
            // clearing anything.
            if (!mbtnCloseClear) { mbtnCloseClear = this.gameObject.FindGameObjectByNameInAllChildren("btnCloseClear"); }
            return mbtnCloseClear;
        }
    }
    public Transform ccbtnCloseClearTransform
    {
        get
        {
            if (!mbtnCloseClearTransform) { mbtnCloseClearTransform = ccbtnCloseClear.transform; }
            return mbtnCloseClearTransform;
        }
    }
    public RectTransform ccbtnCloseClear_RectTransform
    {
        get
        {
            if (mbtnCloseClear_RectTransform == null) { mbtnCloseClear_RectTransform = ccbtnCloseClear.GetComponent<RectTransform>(); }
            return mbtnCloseClear_RectTransform;
        }
    }
    public CanvasRenderer ccbtnCloseClear_CanvasRenderer
    {
        get
        {
            if (mbtnCloseClear_CanvasRenderer == null) { mbtnCloseClear_CanvasRenderer = ccbtnCloseClear.GetComponent<CanvasRenderer>(); }
            return mbtnCloseClear_CanvasRenderer;
        }
    }
    public Image ccbtnCloseClear_Image
    {
        get
        {
            if (mbtnCloseClear_Image == null) { mbtnCloseClear_Image = ccbtnCloseClear.GetComponent<Image>(); }
            return mbtnCloseClear_Image;
        }
    }
    public Button ccbtnCloseClear_Button
    {
        get
        {
            if (mbtnCloseClear_Button == null) { mbtnCloseClear_Button = ccbtnCloseClear.GetComponent<Button>(); }
            return mbtnCloseClear_Button;
        }
    }
    public GameObject ccbtnConfirmClearData
    {
        get
        {
            // The Button here is wired to btnConfirmClearData, the only path in this class that
            // calls AntiAddictSystem.ClearData.
            if (!mbtnConfirmClearData) { mbtnConfirmClearData = this.gameObject.FindGameObjectByNameInAllChildren("btnConfirmClearData"); }
            return mbtnConfirmClearData;
        }
    }
    public Transform ccbtnConfirmClearDataTransform
    {
        get
        {
            if (!mbtnConfirmClearDataTransform) { mbtnConfirmClearDataTransform = ccbtnConfirmClearData.transform; }
            return mbtnConfirmClearDataTransform;
        }
    }
    public RectTransform ccbtnConfirmClearData_RectTransform
    {
        get
        {
            if (mbtnConfirmClearData_RectTransform == null) { mbtnConfirmClearData_RectTransform = ccbtnConfirmClearData.GetComponent<RectTransform>(); }
            return mbtnConfirmClearData_RectTransform;
        }
    }
    public CanvasRenderer ccbtnConfirmClearData_CanvasRenderer
    {
        get
        {
            if (mbtnConfirmClearData_CanvasRenderer == null) { mbtnConfirmClearData_CanvasRenderer = ccbtnConfirmClearData.GetComponent<CanvasRenderer>(); }
            return mbtnConfirmClearData_CanvasRenderer;
        }
    }
    public Image ccbtnConfirmClearData_Image
    {
        get
        {
            if (mbtnConfirmClearData_Image == null) { mbtnConfirmClearData_Image = ccbtnConfirmClearData.GetComponent<Image>(); }
            return mbtnConfirmClearData_Image;
        }
    }
    public Button ccbtnConfirmClearData_Button
    {
        get
        {
            if (mbtnConfirmClearData_Button == null) { mbtnConfirmClearData_Button = ccbtnConfirmClearData.GetComponent<Button>(); }
            return mbtnConfirmClearData_Button;
        }
    }
    public GameObject ccTips
    {
        get
        {
            // Tips is the sub-view used for every message. Its text and confirm handler are
            // rewritten each time it is shown.
            if (!mTips) { mTips = this.gameObject.FindGameObjectByNameInAllChildren("Tips"); }
            return mTips;
        }
    }
    public Transform ccTipsTransform
    {
        get
        {
            if (!mTipsTransform) { mTipsTransform = ccTips.transform; }
            return mTipsTransform;
        }
    }
    public RectTransform ccTips_RectTransform
    {
        get
        {
            if (mTips_RectTransform == null) { mTips_RectTransform = ccTips.GetComponent<RectTransform>(); }
            return mTips_RectTransform;
        }
    }
    public CanvasRenderer ccTips_CanvasRenderer
    {
        get
        {
            if (mTips_CanvasRenderer == null) { mTips_CanvasRenderer = ccTips.GetComponent<CanvasRenderer>(); }
            return mTips_CanvasRenderer;
        }
    }
    public Image ccTips_Image
    {
        get
        {
            if (mTips_Image == null) { mTips_Image = ccTips.GetComponent<Image>(); }
            return mTips_Image;
        }
    }
    public GameObject cctext_tips
    {
        get
        {
            // This Text receives the messages written by ReceiveEvents and by the failure callback
            // in btnConfirmIDAU.
            if (!mtext_tips) { mtext_tips = this.gameObject.FindGameObjectByNameInAllChildren("text_tips"); }
            return mtext_tips;
        }
    }
    public Transform cctext_tipsTransform
    {
        get
        {
            if (!mtext_tipsTransform) { mtext_tipsTransform = cctext_tips.transform; }
            return mtext_tipsTransform;
        }
    }
    public RectTransform cctext_tips_RectTransform
    {
        get
        {
            if (mtext_tips_RectTransform == null) { mtext_tips_RectTransform = cctext_tips.GetComponent<RectTransform>(); }
            return mtext_tips_RectTransform;
        }
    }
    public CanvasRenderer cctext_tips_CanvasRenderer
    {
        get
        {
            if (mtext_tips_CanvasRenderer == null) { mtext_tips_CanvasRenderer = cctext_tips.GetComponent<CanvasRenderer>(); }
            return mtext_tips_CanvasRenderer;
        }
    }
    public Text cctext_tips_Text
    {
        get
        {
            if (mtext_tips_Text == null) { mtext_tips_Text = cctext_tips.GetComponent<Text>(); }
            return mtext_tips_Text;
        }
    }
    public GameObject ccbtnConfirmTips
    {
        get
        {
            // This button is not wired in Awake. Each message removes its runtime listeners and
            // adds one that closes the panel, and for time-up that listener also quits.
            if (!mbtnConfirmTips) { mbtnConfirmTips = this.gameObject.FindGameObjectByNameInAllChildren("btnConfirmTips"); }
            return mbtnConfirmTips;
        }
    }
    public Transform ccbtnConfirmTipsTransform
    {
        get
        {
            if (!mbtnConfirmTipsTransform) { mbtnConfirmTipsTransform = ccbtnConfirmTips.transform; }
            return mbtnConfirmTipsTransform;
        }
    }
    public RectTransform ccbtnConfirmTips_RectTransform
    {
        get
        {
            if (mbtnConfirmTips_RectTransform == null) { mbtnConfirmTips_RectTransform = ccbtnConfirmTips.GetComponent<RectTransform>(); }
            return mbtnConfirmTips_RectTransform;
        }
    }
    public CanvasRenderer ccbtnConfirmTips_CanvasRenderer
    {
        get
        {
            if (mbtnConfirmTips_CanvasRenderer == null) { mbtnConfirmTips_CanvasRenderer = ccbtnConfirmTips.GetComponent<CanvasRenderer>(); }
            return mbtnConfirmTips_CanvasRenderer;
        }
    }
    public Image ccbtnConfirmTips_Image
    {
        get
        {
            if (mbtnConfirmTips_Image == null) { mbtnConfirmTips_Image = ccbtnConfirmTips.GetComponent<Image>(); }
            return mbtnConfirmTips_Image;
        }
    }
    public Button ccbtnConfirmTips_Button
    {
        get
        {
            if (mbtnConfirmTips_Button == null) { mbtnConfirmTips_Button = ccbtnConfirmTips.GetComponent<Button>(); }
            return mbtnConfirmTips_Button;
        }
    }
    public GameObject ccRealName
    {
        get
        {
            // RealName is the form sub-view. ShowRealNameAU opens it with both fields and both
            // caches emptied.
            if (!mRealName) { mRealName = this.gameObject.FindGameObjectByNameInAllChildren("RealName"); }
            return mRealName;
        }
    }
    public Transform ccRealNameTransform
    {
        get
        {
            if (!mRealNameTransform) { mRealNameTransform = ccRealName.transform; }
            return mRealNameTransform;
        }
    }
    public RectTransform ccRealName_RectTransform
    {
        get
        {
            if (mRealName_RectTransform == null) { mRealName_RectTransform = ccRealName.GetComponent<RectTransform>(); }
            return mRealName_RectTransform;
        }
    }
    public CanvasRenderer ccRealName_CanvasRenderer
    {
        get
        {
            if (mRealName_CanvasRenderer == null) { mRealName_CanvasRenderer = ccRealName.GetComponent<CanvasRenderer>(); }
            return mRealName_CanvasRenderer;
        }
    }
    public Image ccRealName_Image
    {
        get
        {
            if (mRealName_Image == null) { mRealName_Image = ccRealName.GetComponent<Image>(); }
            return mRealName_Image;
        }
    }
    public GameObject ccbtnCloseRealName
    {
        get
        {
            // The Button here is wired to btnCloseRealName, which clears the form and returns to
            // Config.
            if (!mbtnCloseRealName) { mbtnCloseRealName = this.gameObject.FindGameObjectByNameInAllChildren("btnCloseRealName"); }
            return mbtnCloseRealName;
        }
    }
    public Transform ccbtnCloseRealNameTransform
    {
        get
        {
            if (!mbtnCloseRealNameTransform) { mbtnCloseRealNameTransform = ccbtnCloseRealName.transform; }
            return mbtnCloseRealNameTransform;
        }
    }
    public RectTransform ccbtnCloseRealName_RectTransform
    {
        get
        {
            if (mbtnCloseRealName_RectTransform == null) { mbtnCloseRealName_RectTransform = ccbtnCloseRealName.GetComponent<RectTransform>(); }
            return mbtnCloseRealName_RectTransform;
        }
    }
    public CanvasRenderer ccbtnCloseRealName_CanvasRenderer
    {
        get
        {
            if (mbtnCloseRealName_CanvasRenderer == null) { mbtnCloseRealName_CanvasRenderer = ccbtnCloseRealName.GetComponent<CanvasRenderer>(); }
            return mbtnCloseRealName_CanvasRenderer;
        }
    }
    public Image ccbtnCloseRealName_Image
    {
        get
        {
            if (mbtnCloseRealName_Image == null) { mbtnCloseRealName_Image = ccbtnCloseRealName.GetComponent<Image>(); }
            return mbtnCloseRealName_Image;
        }
    }
    public Button ccbtnCloseRealName_Button
    {
        get
        {
            if (mbtnCloseRealName_Button == null) { mbtnCloseRealName_Button = ccbtnCloseRealName.GetComponent<Button>(); }
            return mbtnCloseRealName_Button;
        }
    }
    public GameObject ccInputField_Name
    {
        get
        {
            // The InputField here reports to OnNameEditEnd through onEndEdit, and its text is
            // cleared by ShowRealNameAU and btnCloseRealName.
            if (!mInputField_Name) { mInputField_Name = this.gameObject.FindGameObjectByNameInAllChildren("InputField_Name"); }
            return mInputField_Name;
        }
    }
    public Transform ccInputField_NameTransform
    {
        get
        {
            if (!mInputField_NameTransform) { mInputField_NameTransform = ccInputField_Name.transform; }
            return mInputField_NameTransform;
        }
    }
    public RectTransform ccInputField_Name_RectTransform
    {
        get
        {
            if (mInputField_Name_RectTransform == null) { mInputField_Name_RectTransform = ccInputField_Name.GetComponent<RectTransform>(); }
            return mInputField_Name_RectTransform;
        }
    }
    public CanvasRenderer ccInputField_Name_CanvasRenderer
    {
        get
        {
            if (mInputField_Name_CanvasRenderer == null) { mInputField_Name_CanvasRenderer = ccInputField_Name.GetComponent<CanvasRenderer>(); }
            return mInputField_Name_CanvasRenderer;
        }
    }
    public Image ccInputField_Name_Image
    {
        get
        {
            if (mInputField_Name_Image == null) { mInputField_Name_Image = ccInputField_Name.GetComponent<Image>(); }
            return mInputField_Name_Image;
        }
    }
    public InputField ccInputField_Name_InputField
    {
        get
        {
            if (mInputField_Name_InputField == null) { mInputField_Name_InputField = ccInputField_Name.GetComponent<InputField>(); }
            return mInputField_Name_InputField;
        }
    }
    public GameObject ccPlaceholder
    {
        get
        {
            // Placeholder is also a generic name. If more than one descendant carries it, which
            // one is returned depends on the search order of FindGameObjectByNameInAllChildren.
            if (!mPlaceholder) { mPlaceholder = this.gameObject.FindGameObjectByNameInAllChildren("Placeholder"); }
            return mPlaceholder;
        }
    }
    public Transform ccPlaceholderTransform
    {
        get
        {
            if (!mPlaceholderTransform) { mPlaceholderTransform = ccPlaceholder.transform; }
            return mPlaceholderTransform;
        }
    }
    public RectTransform ccPlaceholder_RectTransform
    {
        get
        {
            if (mPlaceholder_RectTransform == null) { mPlaceholder_RectTransform = ccPlaceholder.GetComponent<RectTransform>(); }
            return mPlaceholder_RectTransform;
        }
    }
    public CanvasRenderer ccPlaceholder_CanvasRenderer
    {
        get
        {
            if (mPlaceholder_CanvasRenderer == null) { mPlaceholder_CanvasRenderer = ccPlaceholder.GetComponent<CanvasRenderer>(); }
            return mPlaceholder_CanvasRenderer;
        }
    }
    public Text ccPlaceholder_Text
    {
        get
        {
            if (mPlaceholder_Text == null) { mPlaceholder_Text = ccPlaceholder.GetComponent<Text>(); }
            return mPlaceholder_Text;
        }
    }
    public GameObject ccInputField_ID
    {
        get
        {
            // The InputField here reports to OnIDEditEnd through onEndEdit and is cleared together
            // with the name field.
            if (!mInputField_ID) { mInputField_ID = this.gameObject.FindGameObjectByNameInAllChildren("InputField_ID"); }
            return mInputField_ID;
        }
    }
    public Transform ccInputField_IDTransform
    {
        get
        {
            if (!mInputField_IDTransform) { mInputField_IDTransform = ccInputField_ID.transform; }
            return mInputField_IDTransform;
        }
    }
    public RectTransform ccInputField_ID_RectTransform
    {
        get
        {
            if (mInputField_ID_RectTransform == null) { mInputField_ID_RectTransform = ccInputField_ID.GetComponent<RectTransform>(); }
            return mInputField_ID_RectTransform;
        }
    }
    public CanvasRenderer ccInputField_ID_CanvasRenderer
    {
        get
        {
            if (mInputField_ID_CanvasRenderer == null) { mInputField_ID_CanvasRenderer = ccInputField_ID.GetComponent<CanvasRenderer>(); }
            return mInputField_ID_CanvasRenderer;
        }
    }
    public Image ccInputField_ID_Image
    {
        get
        {
            if (mInputField_ID_Image == null) { mInputField_ID_Image = ccInputField_ID.GetComponent<Image>(); }
            return mInputField_ID_Image;
        }
    }
    public InputField ccInputField_ID_InputField
    {
        get
        {
            if (mInputField_ID_InputField == null) { mInputField_ID_InputField = ccInputField_ID.GetComponent<InputField>(); }
            return mInputField_ID_InputField;
        }
    }
    public GameObject ccbtnConfirmIDAU
    {
        get
        {
            // The Button here is wired to btnConfirmIDAU, which submits only when both cached
            // values are non-empty.
            if (!mbtnConfirmIDAU) { mbtnConfirmIDAU = this.gameObject.FindGameObjectByNameInAllChildren("btnConfirmIDAU"); }
            return mbtnConfirmIDAU;
        }
    }
    public Transform ccbtnConfirmIDAUTransform
    {
        get
        {
            if (!mbtnConfirmIDAUTransform) { mbtnConfirmIDAUTransform = ccbtnConfirmIDAU.transform; }
            return mbtnConfirmIDAUTransform;
        }
    }
    public RectTransform ccbtnConfirmIDAU_RectTransform
    {
        get
        {
            if (mbtnConfirmIDAU_RectTransform == null) { mbtnConfirmIDAU_RectTransform = ccbtnConfirmIDAU.GetComponent<RectTransform>(); }
            return mbtnConfirmIDAU_RectTransform;
        }
    }
    public CanvasRenderer ccbtnConfirmIDAU_CanvasRenderer
    {
        get
        {
            if (mbtnConfirmIDAU_CanvasRenderer == null) { mbtnConfirmIDAU_CanvasRenderer = ccbtnConfirmIDAU.GetComponent<CanvasRenderer>(); }
            return mbtnConfirmIDAU_CanvasRenderer;
        }
    }
    public Image ccbtnConfirmIDAU_Image
    {
        get
        {
            if (mbtnConfirmIDAU_Image == null) { mbtnConfirmIDAU_Image = ccbtnConfirmIDAU.GetComponent<Image>(); }
            return mbtnConfirmIDAU_Image;
        }
    }
    public Button ccbtnConfirmIDAU_Button
    {
        get
        {
            // Once this succeeds, the Button is kept in its field, so later accesses skip both the
            // name search and GetComponent.
            if (mbtnConfirmIDAU_Button == null) { mbtnConfirmIDAU_Button = ccbtnConfirmIDAU.GetComponent<Button>(); }
            return mbtnConfirmIDAU_Button;
        }
    }
    #endregion
}
