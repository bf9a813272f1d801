/*
 * Drives the main menu panel. It finds its child UI objects and their components by name on first
 * use and caches them, fills them from saved settings, and turns button clicks into sounds,
 * setting changes, events and the start of a battle. Awake subscribes to the main-scene init
 * event. Start wires the button and input listeners and calls InitView, and each later init event
 * shows the Content panel again and calls InitView. The Play button hides Content and the banner,
 * asks MainScene to create people, and starts the battle once MainScene reports that creation is
 * done. The edit button swaps the name label for an input field, and ending the edit swaps them
 * back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;


/// <summary>
/// Implements EventReciever so that EventManager can hand this view the event registered in Awake
/// through ReceiveEvents.
/// </summary>
public class MainSceneView : MonoBehaviour,EventReciever  {

        /// <summary>
        /// Each m field is a cache behind the cc property of the same name and is filled on that
        /// property's first read, so other code should go through the cc properties and never read
        /// a field that may still be empty.
        /// </summary>
        private GameObject mMainSceneView;
        private Transform mMainSceneViewTransform;
        private RectTransform mMainSceneView_RectTransform;
        private MainSceneView mMainSceneView_MainSceneView;
        private GameObject mContent;
        private Transform mContentTransform;
        private RectTransform mContent_RectTransform;
        private GameObject mbtnPlay;
        private Transform mbtnPlayTransform;
        private RectTransform mbtnPlay_RectTransform;
        private CanvasRenderer mbtnPlay_CanvasRenderer;
        private Image mbtnPlay_Image;
        private Button mbtnPlay_Button;
        private GameObject mtext_Play;
        private Transform mtext_PlayTransform;
        private RectTransform mtext_Play_RectTransform;
        private CanvasRenderer mtext_Play_CanvasRenderer;
        private Text mtext_Play_Text;
        private GameObject mImage;
        private Transform mImageTransform;
        private RectTransform mImage_RectTransform;
        private CanvasRenderer mImage_CanvasRenderer;
        private Image mImage_Image;
        private GameObject mtext_playerName;
        private Transform mtext_playerNameTransform;
        private RectTransform mtext_playerName_RectTransform;
        private CanvasRenderer mtext_playerName_CanvasRenderer;
        private Text mtext_playerName_Text;
        private GameObject mbtnEditName;
        private Transform mbtnEditNameTransform;
        private RectTransform mbtnEditName_RectTransform;
        private CanvasRenderer mbtnEditName_CanvasRenderer;
        private Image mbtnEditName_Image;
        private Button mbtnEditName_Button;
        private GameObject mInputField;
        private Transform mInputFieldTransform;
        private RectTransform mInputField_RectTransform;
        private CanvasRenderer mInputField_CanvasRenderer;
        private Image mInputField_Image;
        private InputField mInputField_InputField;
        private GameObject mPlaceholder;
        private Transform mPlaceholderTransform;
        private RectTransform mPlaceholder_RectTransform;
        private CanvasRenderer mPlaceholder_CanvasRenderer;
        private Text mPlaceholder_Text;
        private GameObject mText;
        private Transform mTextTransform;
        private RectTransform mText_RectTransform;
        private CanvasRenderer mText_CanvasRenderer;
        private Text mText_Text;
        private GameObject mtext_gold;
        private Transform mtext_goldTransform;
        private RectTransform mtext_gold_RectTransform;
        private CanvasRenderer mtext_gold_CanvasRenderer;
        private Text mtext_gold_Text;
        private GameObject mbtnConfig;
        private Transform mbtnConfigTransform;
        private RectTransform mbtnConfig_RectTransform;
        private CanvasRenderer mbtnConfig_CanvasRenderer;
        private Image mbtnConfig_Image;
        private Button mbtnConfig_Button;

        /// <summary>
        /// Returns the object this component sits on. The Unity bool test also treats a destroyed
        /// object as missing, so the cache is refilled rather than handing back a dead reference.
        /// </summary>
        public GameObject ccMainSceneView
        {
            get
            {
                if(!mMainSceneView)
                    mMainSceneView = gameObject;
                return mMainSceneView;
            }
        }

        public Transform ccMainSceneViewTransform
        {
            get
            {
                if(!mMainSceneViewTransform)
                    mMainSceneViewTransform = ccMainSceneView.transform;
                return mMainSceneViewTransform;
            }
        }

        /// <summary>
        /// Uses == null instead of the bool test, but for Unity objects both count a destroyed
        /// component as missing, so GetComponent runs again in either case.
        /// </summary>
        public RectTransform ccMainSceneView_RectTransform
        {
            get
            {
                if(mMainSceneView_RectTransform == null)
                    mMainSceneView_RectTransform = ccMainSceneView.GetComponent<RectTransform>();
                return mMainSceneView_RectTransform;
            }
        }

        /// <summary>
        /// GetComponent returns the first MainSceneView on the root object, which is this component
        /// unless the object carries more than one.
        /// </summary>
        public MainSceneView ccMainSceneView_MainSceneView
        {
            get
            {
                if(mMainSceneView_MainSceneView == null)
                    mMainSceneView_MainSceneView = ccMainSceneView.GetComponent<MainSceneView>();
                return mMainSceneView_MainSceneView;
            }
        }

        /// <summary>
        /// The Content child is the panel that StartBattle hides and ReceiveEvents shows again.
        /// </summary>
        public GameObject ccContent
        {
            get
            {
                // Searches once through WJUtils.FindGameObjectByNameInAllChildren with the child
                // name Content. If that returns null, the cache stays empty and the search runs
                // again on the next read, and properties built on it such as ccContentTransform
                // throw on the null reference.
                if(!mContent)
                    mContent = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Content");
                return mContent;
            }
        }

        public Transform ccContentTransform
        {
            get
            {
                // Reading this or any later Content property triggers the Content lookup if it has
                // not run yet.
                if(!mContentTransform)
                    mContentTransform = ccContent.transform;
                return mContentTransform;
            }
        }

        public RectTransform ccContent_RectTransform
        {
            get
            {
                if(mContent_RectTransform == null)
                    mContent_RectTransform = ccContent.GetComponent<RectTransform>();
                return mContent_RectTransform;
            }
        }

        /// <summary>
        /// The Play button, whose Button gets ButtonOnClick attached in Start.
        /// </summary>
        public GameObject ccbtnPlay
        {
            get
            {
                if(!mbtnPlay)
                    mbtnPlay = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnPlay");
                return mbtnPlay;
            }
        }

        public Transform ccbtnPlayTransform
        {
            get
            {
                if(!mbtnPlayTransform)
                    mbtnPlayTransform = ccbtnPlay.transform;
                return mbtnPlayTransform;
            }
        }

        public RectTransform ccbtnPlay_RectTransform
        {
            get
            {
                if(mbtnPlay_RectTransform == null)
                    mbtnPlay_RectTransform = ccbtnPlay.GetComponent<RectTransform>();
                return mbtnPlay_RectTransform;
            }
        }

        public CanvasRenderer ccbtnPlay_CanvasRenderer
        {
            get
            {
                if(mbtnPlay_CanvasRenderer == null)
                    mbtnPlay_CanvasRenderer = ccbtnPlay.GetComponent<CanvasRenderer>();
                return mbtnPlay_CanvasRenderer;
            }
        }

        public Image ccbtnPlay_Image
        {
            get
            {
                if(mbtnPlay_Image == null)
                    mbtnPlay_Image = ccbtnPlay.GetComponent<Image>();
                return mbtnPlay_Image;
            }
        }

        public Button ccbtnPlay_Button
        {
            get
            {
                // Start reads this to attach ButtonOnClick, so the btnPlay child must carry a
                // Button component; if it does not, GetComponent gives null and Start throws.
                if(mbtnPlay_Button == null)
                    mbtnPlay_Button = ccbtnPlay.GetComponent<Button>();
                return mbtnPlay_Button;
            }
        }

        /// <summary>
        /// Label whose text InitView sets from the stored PlayerData_GamePlayed count.
        /// </summary>
        public GameObject cctext_Play
        {
            get
            {
                if(!mtext_Play)
                    mtext_Play = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "text_Play");
                return mtext_Play;
            }
        }

        public Transform cctext_PlayTransform
        {
            get
            {
                if(!mtext_PlayTransform)
                    mtext_PlayTransform = cctext_Play.transform;
                return mtext_PlayTransform;
            }
        }

        public RectTransform cctext_Play_RectTransform
        {
            get
            {
                if(mtext_Play_RectTransform == null)
                    mtext_Play_RectTransform = cctext_Play.GetComponent<RectTransform>();
                return mtext_Play_RectTransform;
            }
        }

        public CanvasRenderer cctext_Play_CanvasRenderer
        {
            get
            {
                if(mtext_Play_CanvasRenderer == null)
                    mtext_Play_CanvasRenderer = cctext_Play.GetComponent<CanvasRenderer>();
                return mtext_Play_CanvasRenderer;
            }
        }

        public Text cctext_Play_Text
        {
            get
            {
                if(mtext_Play_Text == null)
                    mtext_Play_Text = cctext_Play.GetComponent<Text>();
                return mtext_Play_Text;
            }
        }

        /// <summary>
        /// The child is looked up by the plain name Image, and WJUtils decides which object is
        /// returned when several children share that name.
        /// </summary>
        public GameObject ccImage
        {
            get
            {
                if(!mImage)
                    mImage = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Image");
                return mImage;
            }
        }

        public Transform ccImageTransform
        {
            get
            {
                if(!mImageTransform)
                    mImageTransform = ccImage.transform;
                return mImageTransform;
            }
        }

        public RectTransform ccImage_RectTransform
        {
            get
            {
                if(mImage_RectTransform == null)
                    mImage_RectTransform = ccImage.GetComponent<RectTransform>();
                return mImage_RectTransform;
            }
        }

        public CanvasRenderer ccImage_CanvasRenderer
        {
            get
            {
                if(mImage_CanvasRenderer == null)
                    mImage_CanvasRenderer = ccImage.GetComponent<CanvasRenderer>();
                return mImage_CanvasRenderer;
            }
        }

        public Image ccImage_Image
        {
            get
            {
                if(mImage_Image == null)
                    mImage_Image = ccImage.GetComponent<Image>();
                return mImage_Image;
            }
        }

        /// <summary>
        /// Name label. InitView and InputCheck write to it, and it is hidden while the input field
        /// is shown.
        /// </summary>
        public GameObject cctext_playerName
        {
            get
            {
                if(!mtext_playerName)
                    mtext_playerName = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "text_playerName");
                return mtext_playerName;
            }
        }

        public Transform cctext_playerNameTransform
        {
            get
            {
                if(!mtext_playerNameTransform)
                    mtext_playerNameTransform = cctext_playerName.transform;
                return mtext_playerNameTransform;
            }
        }

        public RectTransform cctext_playerName_RectTransform
        {
            get
            {
                if(mtext_playerName_RectTransform == null)
                    mtext_playerName_RectTransform = cctext_playerName.GetComponent<RectTransform>();
                return mtext_playerName_RectTransform;
            }
        }

        public CanvasRenderer cctext_playerName_CanvasRenderer
        {
            get
            {
                if(mtext_playerName_CanvasRenderer == null)
                    mtext_playerName_CanvasRenderer = cctext_playerName.GetComponent<CanvasRenderer>();
                return mtext_playerName_CanvasRenderer;
            }
        }

        public Text cctext_playerName_Text
        {
            get
            {
                if(mtext_playerName_Text == null)
                    mtext_playerName_Text = cctext_playerName.GetComponent<Text>();
                return mtext_playerName_Text;
            }
        }

        /// <summary>
        /// Edit button whose click, through BtnEditOnClick, swaps the name label for the input
        /// field.
        /// </summary>
        public GameObject ccbtnEditName
        {
            get
            {
                if(!mbtnEditName)
                    mbtnEditName = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnEditName");
                return mbtnEditName;
            }
        }

        public Transform ccbtnEditNameTransform
        {
            get
            {
                if(!mbtnEditNameTransform)
                    mbtnEditNameTransform = ccbtnEditName.transform;
                return mbtnEditNameTransform;
            }
        }

        public RectTransform ccbtnEditName_RectTransform
        {
            get
            {
                if(mbtnEditName_RectTransform == null)
                    mbtnEditName_RectTransform = ccbtnEditName.GetComponent<RectTransform>();
                return mbtnEditName_RectTransform;
            }
        }

        public CanvasRenderer ccbtnEditName_CanvasRenderer
        {
            get
            {
                if(mbtnEditName_CanvasRenderer == null)
                    mbtnEditName_CanvasRenderer = ccbtnEditName.GetComponent<CanvasRenderer>();
                return mbtnEditName_CanvasRenderer;
            }
        }

        public Image ccbtnEditName_Image
        {
            get
            {
                if(mbtnEditName_Image == null)
                    mbtnEditName_Image = ccbtnEditName.GetComponent<Image>();
                return mbtnEditName_Image;
            }
        }

        public Button ccbtnEditName_Button
        {
            get
            {
                if(mbtnEditName_Button == null)
                    mbtnEditName_Button = ccbtnEditName.GetComponent<Button>();
                return mbtnEditName_Button;
            }
        }

        /// <summary>
        /// The name input. Start hides it and attaches InputCheck to its onEndEdit event.
        /// </summary>
        public GameObject ccInputField
        {
            get
            {
                if(!mInputField)
                    mInputField = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "InputField");
                return mInputField;
            }
        }

        public Transform ccInputFieldTransform
        {
            get
            {
                if(!mInputFieldTransform)
                    mInputFieldTransform = ccInputField.transform;
                return mInputFieldTransform;
            }
        }

        public RectTransform ccInputField_RectTransform
        {
            get
            {
                if(mInputField_RectTransform == null)
                    mInputField_RectTransform = ccInputField.GetComponent<RectTransform>();
                return mInputField_RectTransform;
            }
        }

        public CanvasRenderer ccInputField_CanvasRenderer
        {
            get
            {
                if(mInputField_CanvasRenderer == null)
                    mInputField_CanvasRenderer = ccInputField.GetComponent<CanvasRenderer>();
                return mInputField_CanvasRenderer;
            }
        }

        public Image ccInputField_Image
        {
            get
            {
                if(mInputField_Image == null)
                    mInputField_Image = ccInputField.GetComponent<Image>();
                return mInputField_Image;
            }
        }

        public InputField ccInputField_InputField
        {
            get
            {
                // The InputField component that carries onEndEdit. If the child has none, Start
                // throws when it adds InputCheck.
                if(mInputField_InputField == null)
                    mInputField_InputField = ccInputField.GetComponent<InputField>();
                return mInputField_InputField;
            }
        }

        public GameObject ccPlaceholder
        {
            get
            {
                if(!mPlaceholder)
                    mPlaceholder = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Placeholder");
                return mPlaceholder;
            }
        }

        public Transform ccPlaceholderTransform
        {
            get
            {
                if(!mPlaceholderTransform)
                    mPlaceholderTransform = ccPlaceholder.transform;
                return mPlaceholderTransform;
            }
        }

        public RectTransform ccPlaceholder_RectTransform
        {
            get
            {
                if(mPlaceholder_RectTransform == null)
                    mPlaceholder_RectTransform = ccPlaceholder.GetComponent<RectTransform>();
                return mPlaceholder_RectTransform;
            }
        }

        public CanvasRenderer ccPlaceholder_CanvasRenderer
        {
            get
            {
                if(mPlaceholder_CanvasRenderer == null)
                    mPlaceholder_CanvasRenderer = ccPlaceholder.GetComponent<CanvasRenderer>();
                return mPlaceholder_CanvasRenderer;
            }
        }

        public Text ccPlaceholder_Text
        {
            get
            {
                if(mPlaceholder_Text == null)
                    mPlaceholder_Text = ccPlaceholder.GetComponent<Text>();
                return mPlaceholder_Text;
            }
        }

        public GameObject ccText
        {
            get
            {
                // Looked up by the plain name Text, so the same rule as for Image applies when
                // more than one child carries that name.
                if(!mText)
                    mText = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Text");
                return mText;
            }
        }

        public Transform ccTextTransform
        {
            get
            {
                if(!mTextTransform)
                    mTextTransform = ccText.transform;
                return mTextTransform;
            }
        }

        public RectTransform ccText_RectTransform
        {
            get
            {
                if(mText_RectTransform == null)
                    mText_RectTransform = ccText.GetComponent<RectTransform>();
                return mText_RectTransform;
            }
        }

        public CanvasRenderer ccText_CanvasRenderer
        {
            get
            {
                if(mText_CanvasRenderer == null)
                    mText_CanvasRenderer = ccText.GetComponent<CanvasRenderer>();
                return mText_CanvasRenderer;
            }
        }

        public Text ccText_Text
        {
            get
            {
                if(mText_Text == null)
                    mText_Text = ccText.GetComponent<Text>();
                return mText_Text;
            }
        }

        /// <summary>
        /// Label showing the string from GameSetting.GetPlayerGoldStr, rewritten on every InitView.
        /// </summary>
        public GameObject cctext_gold
        {
            get
            {
                if(!mtext_gold)
                    mtext_gold = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "text_gold");
                return mtext_gold;
            }
        }

        public Transform cctext_goldTransform
        {
            get
            {
                if(!mtext_goldTransform)
                    mtext_goldTransform = cctext_gold.transform;
                return mtext_goldTransform;
            }
        }

        public RectTransform cctext_gold_RectTransform
        {
            get
            {
                if(mtext_gold_RectTransform == null)
                    mtext_gold_RectTransform = cctext_gold.GetComponent<RectTransform>();
                return mtext_gold_RectTransform;
            }
        }

        public CanvasRenderer cctext_gold_CanvasRenderer
        {
            get
            {
                if(mtext_gold_CanvasRenderer == null)
                    mtext_gold_CanvasRenderer = cctext_gold.GetComponent<CanvasRenderer>();
                return mtext_gold_CanvasRenderer;
            }
        }

        public Text cctext_gold_Text
        {
            get
            {
                if(mtext_gold_Text == null)
                    mtext_gold_Text = cctext_gold.GetComponent<Text>();
                return mtext_gold_Text;
            }
        }

        /// <summary>
        /// Button whose click reaches BtnConfigOnClick and dispatches EVENT_GAME_REALNAMEUI.
        /// </summary>
        public GameObject ccbtnConfig
        {
            get
            {
                if(!mbtnConfig)
                    mbtnConfig = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnConfig");
                return mbtnConfig;
            }
        }

        public Transform ccbtnConfigTransform
        {
            get
            {
                if(!mbtnConfigTransform)
                    mbtnConfigTransform = ccbtnConfig.transform;
                return mbtnConfigTransform;
            }
        }

        public RectTransform ccbtnConfig_RectTransform
        {
            get
            {
                if(mbtnConfig_RectTransform == null)
                    mbtnConfig_RectTransform = ccbtnConfig.GetComponent<RectTransform>();
                return mbtnConfig_RectTransform;
            }
        }

        public CanvasRenderer ccbtnConfig_CanvasRenderer
        {
            get
            {
                if(mbtnConfig_CanvasRenderer == null)
                    mbtnConfig_CanvasRenderer = ccbtnConfig.GetComponent<CanvasRenderer>();
                return mbtnConfig_CanvasRenderer;
            }
        }

        public Image ccbtnConfig_Image
        {
            get
            {
                if(mbtnConfig_Image == null)
                    mbtnConfig_Image = ccbtnConfig.GetComponent<Image>();
                return mbtnConfig_Image;
            }
        }

        public Button ccbtnConfig_Button
        {
            get
            {
                if(mbtnConfig_Button == null)
                    mbtnConfig_Button = ccbtnConfig.GetComponent<Button>();
                return mbtnConfig_Button;
            }
        }

        /// <summary>
        /// EventManager calls this for registered events. Only EVENT_MAINSCENE_INIT is handled and
        /// args is ignored, so any other event delivered here does nothing.
        /// </summary>
        public void ReceiveEvents(GameEvents eventName, object[] args = null)
        {
        	if(eventName == GameEvents.EVENT_MAINSCENE_INIT)
            {
                // StartBattle deactivates Content, so the panel must be activated again here
                // before InitView refreshes its labels.
                ccContent.SetActive(true);
            	InitView();
            }
        }

        /// <summary>
        /// Registers in Awake rather than Start. For objects present when the scene loads, every
        /// Awake runs before any Start, so an init event dispatched from another object's Start
        /// still reaches this view.
        /// </summary>
        public void Awake()
        {
        	EventManager.RegistEventListener(this, GameEvents.EVENT_MAINSCENE_INIT);
        }

        // Use this for initialization
        public void Start()
        {
            // Start runs once per component, so each listener below is added once. Adding the same
            // listener again elsewhere would make one click run its handler twice.
            ccbtnPlay_Button.onClick.AddListener(ButtonOnClick);
            ccbtnEditName_Button.onClick.AddListener(BtnEditOnClick);
            // Hidden at start so that only the name label shows until the edit button is pressed.
            ccInputField.gameObject.SetActive(false);
            // onEndEdit fires when editing ends, whether by submit or by losing focus, and
            // InputCheck closes the field in either case.
            ccInputField_InputField.onEndEdit.AddListener(InputCheck);
            ccbtnConfig_Button.onClick.AddListener(BtnConfigOnClick);
            // First fill of the labels. Later fills come from ReceiveEvents.
            InitView();
        }

        /// <summary>
        /// Rewrites the gold, level and name labels from GameSetting and shows the banner. It can
        /// run any number of times because each call only overwrites texts.
        /// </summary>
        public void InitView()
        {
            cctext_gold_Text.text = GameSetting.GetPlayerGoldStr();
            // The count falls back to 1 when PlayerData_GamePlayed is not stored. A stored value
            // of 5 puts 5 after the caption prefix.
            cctext_Play_Text.text = "关卡 " + GameSetting.GetConfig_Int("PlayerData_GamePlayed", 1);
            // Falls back to New Player until InputCheck has stored a name under
            // PlayerData_CustomName.
            cctext_playerName_Text.text = GameSetting.GetConfig("PlayerData_CustomName", "New Player");

            // Shown on every refresh and hidden again by StartBattle when a battle begins.
            AdsManager.ShowBanner();
        }

        /// <summary>
        /// Plays the shared button sound by passing the Common:sound_button entry's name, loop
        /// flag, volume and delay to WJSound2D. It then dispatches EVENT_GAME_REALNAMEUI with no
        /// arguments, and the event's listeners decide what happens next.
        /// </summary>
        private void BtnConfigOnClick()
        {
            //音效
            WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_button"].Name, SoundTemplate.Dic()["Common:sound_button"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_button"].Volume, SoundTemplate.Dic()["Common:sound_button"].Delay);

            EventManager.DispatchEvent(GameEvents.EVENT_GAME_REALNAMEUI);
        }

        /// <summary>
        /// Plays the button sound, then shows the input field and hides the name label. InputCheck
        /// performs the reverse swap when editing ends.
        /// </summary>
        private void BtnEditOnClick()
        {
            //音效
            WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_button"].Name, SoundTemplate.Dic()["Common:sound_button"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_button"].Volume, SoundTemplate.Dic()["Common:sound_button"].Delay);

            ccInputField.gameObject.SetActive(true);
            cctext_playerName.gameObject.SetActive(false);
        }

        /// <summary>
        /// Plays the button sound, generates random player and enemy data, resets the round counter
        /// and only then starts the StartBattle coroutine.
        /// </summary>
        private void ButtonOnClick()
        {
            //音效
            WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_button"].Name, SoundTemplate.Dic()["Common:sound_button"].IsLoop,
                        SoundTemplate.Dic()["Common:sound_button"].Volume, SoundTemplate.Dic()["Common:sound_button"].Delay);

            //随机生成玩家与敌人数据
            PlayersController.GenerateRandomPlayerData();

            // Reset here so that a battle started from this menu counts its rounds from 0.
            GameSetting.PlayerData_GameRound = 0;

            //开始战斗前，等待创建好所有人物
            StartCoroutine(StartBattle());
        }

        /// <summary>
        /// StartCoroutine runs this body up to the first yield at once, so Content and the banner
        /// are hidden in the same frame as the click. WaitUntil then checks
        /// MainScene.Instance.CreateDone once per frame and resumes only when it is true, so the
        /// battle never starts if it stays false. The coroutine belongs to this component and stops
        /// if its object is deactivated or destroyed.
        /// </summary>
        private IEnumerator StartBattle()
        {
            ccContent.SetActive(false);
            AdsManager.HideBanner();

            // Creation is requested before the wait, and CreateDone is first checked only after
            // this call returns.
            MainScene.Instance.CreateRandomPeople();
            yield return new WaitUntil(() => { return MainScene.Instance.CreateDone; });
            // Reached only after MainScene has reported CreateDone.
            MainGame.mInstance.StartBattle();
        }

        /// <summary>
        /// 输入昵称检查
        /// </summary>
        /// <param name="input"></param>
        private void InputCheck(string input)
        {
            // IsNullOrEmpty rejects only null and empty text, so clearing the field keeps the
            // previous name. Whitespace-only input such as a single space passes and is shown and
            // saved.
            if (!string.IsNullOrEmpty(input))
            {
                cctext_playerName_Text.text = input;
                // Saved under the key InitView reads, so the new name also survives later
                // refreshes.
                GameSetting.SetConfig("PlayerData_CustomName", input);
                //record in config
            }

            //in all condition, we need to hide the input
            ccInputField.gameObject.SetActive(false);
            // Restores the label that BtnEditOnClick hid, so the swap always returns to the name
            // label.
            cctext_playerName.gameObject.SetActive(true);
        }



    }
