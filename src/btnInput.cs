/*
 * A button that carries a word. InitBtn stores the word, shows it on the child label and attaches
 * BtnOnClick, and each click then dispatches EVENT_INPUT_SENT with that word as the only argument.
 * The cc properties cache the button's own object and components, plus the child found by the name
 * Text, on first read.
 */
using UnityEngine;
using UnityEngine.UI;

public class btnInput : MonoBehaviour
{
    private GameObject mbtnInput;
    private Transform mbtnInputTransform;
    private RectTransform mbtnInput_RectTransform;
    private CanvasRenderer mbtnInput_CanvasRenderer;
    private Image mbtnInput_Image;
    private Button mbtnInput_Button;
    private GameObject mText;
    private Transform mTextTransform;
    private RectTransform mText_RectTransform;
    private CanvasRenderer mText_CanvasRenderer;
    private Text mText_Text;
    /// <summary>
    /// Holds the string last given to InitBtn. BtnOnClick reads it at click time, so it sends the
    /// current value rather than the one from when the listener was added.
    /// </summary>
    private string word;

    public GameObject ccbtnInput
    {
        get
        {
            if (!mbtnInput)
                mbtnInput = gameObject;
            return mbtnInput;
        }
    }

    public Transform ccbtnInputTransform
    {
        get
        {
            if (!mbtnInputTransform)
                mbtnInputTransform = ccbtnInput.transform;
            return mbtnInputTransform;
        }
    }

    public RectTransform ccbtnInput_RectTransform
    {
        get
        {
            if (mbtnInput_RectTransform == null)
                mbtnInput_RectTransform = ccbtnInput.GetComponent<RectTransform>();
            return mbtnInput_RectTransform;
        }
    }

    public CanvasRenderer ccbtnInput_CanvasRenderer
    {
        get
        {
            if (mbtnInput_CanvasRenderer == null)
                mbtnInput_CanvasRenderer = ccbtnInput.GetComponent<CanvasRenderer>();
            return mbtnInput_CanvasRenderer;
        }
    }

    public Image ccbtnInput_Image
    {
        get
        {
            if (mbtnInput_Image == null)
                mbtnInput_Image = ccbtnInput.GetComponent<Image>();
            return mbtnInput_Image;
        }
    }

    public Button ccbtnInput_Button
    {
        get
        {
            if (mbtnInput_Button == null)
                mbtnInput_Button = ccbtnInput.GetComponent<Button>();
            return mbtnInput_Button;
        }
    }

    public GameObject ccText
    {
        get
        {
            // Finds the label by the name Text among this button's children. If it is missing,
            // InitBtn throws when it sets the label.
            if (!mText)
                mText = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Text");
            return mText;
        }
    }

    public Transform ccTextTransform
    {
        get
        {
            if (!mTextTransform)
                mTextTransform = ccText.transform;
            return mTextTransform;
        }
    }

    public RectTransform ccText_RectTransform
    {
        get
        {
            if (mText_RectTransform == null)
                mText_RectTransform = ccText.GetComponent<RectTransform>();
            return mText_RectTransform;
        }
    }

    public CanvasRenderer ccText_CanvasRenderer
    {
        get
        {
            if (mText_CanvasRenderer == null)
                mText_CanvasRenderer = ccText.GetComponent<CanvasRenderer>();
            return mText_CanvasRenderer;
        }
    }

    public Text ccText_Text
    {
        get
        {
            if (mText_Text == null)
                mText_Text = ccText.GetComponent<Text>();
            return mText_Text;
        }
    }

    public void Awake()
    {
    }

    /// <summary>
    /// Must be called before the button is used, because the click listener is added here and not
    /// in Awake. Each call adds another listener, so calling InitBtn("A") and then InitBtn("B")
    /// makes one click dispatch the event twice, both times with B.
    /// </summary>
    public void InitBtn(string str)
    {
        word = str;

        ccbtnInput_Button.onClick.AddListener(BtnOnClick);

        // The label shows exactly the stored word, so InitBtn("A") gives a button that shows A and
        // sends A.
        ccText_Text.text = str;

    }

    public void BtnOnClick()
    {
        // The word is wrapped in a one-element object array, so listeners read it as args[0].
        EventManager.DispatchEvent(GameEvents.EVENT_INPUT_SENT, new object[] { word });
    }
}
