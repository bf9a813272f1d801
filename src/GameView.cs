/*
 * Keeps a game HUD in step with game events. Properties find named child objects and components on
 * first use and cache them. ReceiveEvents switches panels for three modes: shuffled letter buttons
 * with progress pointers and a speed dial in modes 1 and 2, a tap-fill phase in mode 2, and a
 * countdown puzzle screen in mode 3. Per-frame work joins the fixUpdateAction chain that Update
 * runs, reading CountDown, TapCount and MatchPlayerDataList. Result screens end in button handlers
 * that go through AdsManager, add gold behind a coin effect, then advance the round or reload
 * GameScene. Start must run before mode events, since it builds the lists they use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity calls Awake, Start and Update on it as a MonoBehaviour, and EventManager calls
/// ReceiveEvents on it as an EventReciever once Start has registered it for each event.
/// </summary>
public class GameView : MonoBehaviour, EventReciever {

	/// <summary>
	/// Returns the GameObject this component is on, cached on first read. The Transform and
	/// component accessors below each start from a cached GameObject like this one.
	/// </summary>
	public GameObject ccGameView
	{
		get
		{
			// `!field` relies on UnityEngine.Object's bool conversion, which is false both for
			// null and for a destroyed object, so a destroyed reference is fetched again instead
			// of returned. Every GameObject and Transform accessor in this class uses the same
			// test.
			if (!mGameView)
			{
				mGameView = this.gameObject;
			}
			return mGameView;
		}
	}
	/// <summary>
	/// Cached Transform of ccGameView. Reading it first forces ccGameView's own lookup if that has
	/// not happened yet.
	/// </summary>
	public UnityEngine.Transform ccGameViewTransform
	{
		get
		{
			if (!mGameViewTransform)
			{
				mGameViewTransform = ccGameView.transform;
			}
			return mGameViewTransform;
		}
	}
	GameObject mGameView = null;
	UnityEngine.Transform mGameViewTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccGameView_RectTransform
	{
		get
		{
			// `== null` on a UnityEngine.Object field goes through Unity's overloaded equality, so
			// it treats a destroyed component as missing, matching the `!` test used for the
			// GameObject fields.
			if (mGameView_RectTransform == null)
			{
				// GetComponent returns null when the object has no RectTransform. The field then
				// stays null and each later read calls GetComponent again; the same holds for
				// every component accessor below.
				mGameView_RectTransform = ccGameView.GetComponent<RectTransform>();
			}
			return mGameView_RectTransform;
		}
	}
	RectTransform mGameView_RectTransform = null;
	
	/// <summary>
	///  GameView类成员变量
	/// </summary>
	public GameView ccGameView_GameView
	{
		get
		{
			if (mGameView_GameView == null)
			{
				// GetComponent<GameView>() on this object returns the first GameView attached to
				// it, which is this instance when only one is attached.
				mGameView_GameView = ccGameView.GetComponent<GameView>();
			}
			return mGameView_GameView;
		}
	}
	GameView mGameView_GameView = null;

	/// <summary>
	/// Root panel for in-round UI. ShowMode1UI, ShowMode2UI and ShowMode3UI turn it on, and the
	/// win, fail, final and skip paths turn it off.
	/// </summary>
	public GameObject ccInGame
	{
		get
		{
			if (!mInGame)
			{
				// Searches the descendants of this object by name. If the search yields nothing,
				// the field stays empty and the next read searches again, so a missing child costs
				// a full search on every access.
				mInGame = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "InGame");
			}
			return mInGame;
		}
	}
	public UnityEngine.Transform ccInGameTransform
	{
		get
		{
			if (!mInGameTransform)
			{
				// Reads ccInGame, so the first Transform access also performs the name search.
				// ShowMode1UI and the fail and skip paths toggle the panel through this Transform.
				mInGameTransform = ccInGame.transform;
			}
			return mInGameTransform;
		}
	}
	GameObject mInGame = null;
	UnityEngine.Transform mInGameTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccInGame_RectTransform
	{
		get
		{
			if (mInGame_RectTransform == null)
			{
				mInGame_RectTransform = ccInGame.GetComponent<RectTransform>();
			}
			return mInGame_RectTransform;
		}
	}
	RectTransform mInGame_RectTransform = null;

	/// <summary>
	/// Panel that ShowMode3UI turns on for the puzzle screen; it contains the round label that
	/// UpdateRound writes.
	/// </summary>
	public GameObject ccRoundProgress
	{
		get
		{
			if (!mRoundProgress)
			{
				mRoundProgress = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "RoundProgress");
			}
			return mRoundProgress;
		}
	}
	public UnityEngine.Transform ccRoundProgressTransform
	{
		get
		{
			if (!mRoundProgressTransform)
			{
				mRoundProgressTransform = ccRoundProgress.transform;
			}
			return mRoundProgressTransform;
		}
	}
	GameObject mRoundProgress = null;
	UnityEngine.Transform mRoundProgressTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRoundProgress_RectTransform
	{
		get
		{
			if (mRoundProgress_RectTransform == null)
			{
				mRoundProgress_RectTransform = ccRoundProgress.GetComponent<RectTransform>();
			}
			return mRoundProgress_RectTransform;
		}
	}
	RectTransform mRoundProgress_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRoundProgress_CanvasRenderer
	{
		get
		{
			if (mRoundProgress_CanvasRenderer == null)
			{
				mRoundProgress_CanvasRenderer = ccRoundProgress.GetComponent<CanvasRenderer>();
			}
			return mRoundProgress_CanvasRenderer;
		}
	}
	CanvasRenderer mRoundProgress_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccRoundProgress_Image
	{
		get
		{
			if (mRoundProgress_Image == null)
			{
				mRoundProgress_Image = ccRoundProgress.GetComponent<Image>();
			}
			return mRoundProgress_Image;
		}
	}
	Image mRoundProgress_Image = null;

	/// <summary>
	/// Label that UpdateRound fills with the one-based current round over the total round count.
	/// </summary>
	public GameObject cctext_progress
	{
		get
		{
			if (!mtext_progress)
			{
				mtext_progress = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "text_progress");
			}
			return mtext_progress;
		}
	}
	public UnityEngine.Transform cctext_progressTransform
	{
		get
		{
			if (!mtext_progressTransform)
			{
				mtext_progressTransform = cctext_progress.transform;
			}
			return mtext_progressTransform;
		}
	}
	GameObject mtext_progress = null;
	UnityEngine.Transform mtext_progressTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform cctext_progress_RectTransform
	{
		get
		{
			if (mtext_progress_RectTransform == null)
			{
				mtext_progress_RectTransform = cctext_progress.GetComponent<RectTransform>();
			}
			return mtext_progress_RectTransform;
		}
	}
	RectTransform mtext_progress_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer cctext_progress_CanvasRenderer
	{
		get
		{
			if (mtext_progress_CanvasRenderer == null)
			{
				mtext_progress_CanvasRenderer = cctext_progress.GetComponent<CanvasRenderer>();
			}
			return mtext_progress_CanvasRenderer;
		}
	}
	CanvasRenderer mtext_progress_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text cctext_progress_Text
	{
		get
		{
			if (mtext_progress_Text == null)
			{
				mtext_progress_Text = cctext_progress.GetComponent<Text>();
			}
			return mtext_progress_Text;
		}
	}
	Text mtext_progress_Text = null;

	/// <summary>
	/// Panel holding the two letter grids. The mode INIT events park it at anchoredPosition (0,
	/// -325), and the START events slide it 651 units up. ShowCommonGameUI, HideALLGameUI and the
	/// tap phase hide it.
	/// </summary>
	public GameObject ccInput
	{
		get
		{
			if (!mInput)
			{
				mInput = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Input");
			}
			return mInput;
		}
	}
	public UnityEngine.Transform ccInputTransform
	{
		get
		{
			if (!mInputTransform)
			{
				mInputTransform = ccInput.transform;
			}
			return mInputTransform;
		}
	}
	GameObject mInput = null;
	UnityEngine.Transform mInputTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccInput_RectTransform
	{
		get
		{
			if (mInput_RectTransform == null)
			{
				mInput_RectTransform = ccInput.GetComponent<RectTransform>();
			}
			return mInput_RectTransform;
		}
	}
	RectTransform mInput_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccInput_CanvasRenderer
	{
		get
		{
			if (mInput_CanvasRenderer == null)
			{
				mInput_CanvasRenderer = ccInput.GetComponent<CanvasRenderer>();
			}
			return mInput_CanvasRenderer;
		}
	}
	CanvasRenderer mInput_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccInput_Image
	{
		get
		{
			if (mInput_Image == null)
			{
				mInput_Image = ccInput.GetComponent<Image>();
			}
			return mInput_Image;
		}
	}
	Image mInput_Image = null;

	/// <summary>
	/// Parent of letter buttons 0 through 11 created by loadWord.
	/// </summary>
	public GameObject ccInputGridLeft
	{
		get
		{
			if (!mInputGridLeft)
			{
				mInputGridLeft = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "InputGridLeft");
			}
			return mInputGridLeft;
		}
	}
	public UnityEngine.Transform ccInputGridLeftTransform
	{
		get
		{
			if (!mInputGridLeftTransform)
			{
				mInputGridLeftTransform = ccInputGridLeft.transform;
			}
			return mInputGridLeftTransform;
		}
	}
	GameObject mInputGridLeft = null;
	UnityEngine.Transform mInputGridLeftTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccInputGridLeft_RectTransform
	{
		get
		{
			if (mInputGridLeft_RectTransform == null)
			{
				mInputGridLeft_RectTransform = ccInputGridLeft.GetComponent<RectTransform>();
			}
			return mInputGridLeft_RectTransform;
		}
	}
	RectTransform mInputGridLeft_RectTransform = null;
	
	/// <summary>
	///  GridLayoutGroup类成员变量
	/// </summary>
	public UnityEngine.UI.GridLayoutGroup ccInputGridLeft_GridLayoutGroup
	{
		get
		{
			if (mInputGridLeft_GridLayoutGroup == null)
			{
				mInputGridLeft_GridLayoutGroup = ccInputGridLeft.GetComponent<GridLayoutGroup>();
			}
			return mInputGridLeft_GridLayoutGroup;
		}
	}
	GridLayoutGroup mInputGridLeft_GridLayoutGroup = null;

	/// <summary>
	/// Parent of letter buttons from index 12 on; with a 15-letter word it receives the last three.
	/// </summary>
	public GameObject ccInputGridRight
	{
		get
		{
			if (!mInputGridRight)
			{
				mInputGridRight = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "InputGridRight");
			}
			return mInputGridRight;
		}
	}
	public UnityEngine.Transform ccInputGridRightTransform
	{
		get
		{
			if (!mInputGridRightTransform)
			{
				mInputGridRightTransform = ccInputGridRight.transform;
			}
			return mInputGridRightTransform;
		}
	}
	GameObject mInputGridRight = null;
	UnityEngine.Transform mInputGridRightTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccInputGridRight_RectTransform
	{
		get
		{
			if (mInputGridRight_RectTransform == null)
			{
				mInputGridRight_RectTransform = ccInputGridRight.GetComponent<RectTransform>();
			}
			return mInputGridRight_RectTransform;
		}
	}
	RectTransform mInputGridRight_RectTransform = null;
	
	/// <summary>
	///  GridLayoutGroup类成员变量
	/// </summary>
	public UnityEngine.UI.GridLayoutGroup ccInputGridRight_GridLayoutGroup
	{
		get
		{
			if (mInputGridRight_GridLayoutGroup == null)
			{
				mInputGridRight_GridLayoutGroup = ccInputGridRight.GetComponent<GridLayoutGroup>();
			}
			return mInputGridRight_GridLayoutGroup;
		}
	}
	GridLayoutGroup mInputGridRight_GridLayoutGroup = null;

	/// <summary>
	/// Container shown by ShowCommonGameUI. ShowMode2UI hides it again right after, and the tap
	/// phase hides it too.
	/// </summary>
	public GameObject ccInputSpeed
	{
		get
		{
			if (!mInputSpeed)
			{
				mInputSpeed = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "InputSpeed");
			}
			return mInputSpeed;
		}
	}
	public UnityEngine.Transform ccInputSpeedTransform
	{
		get
		{
			if (!mInputSpeedTransform)
			{
				mInputSpeedTransform = ccInputSpeed.transform;
			}
			return mInputSpeedTransform;
		}
	}
	GameObject mInputSpeed = null;
	UnityEngine.Transform mInputSpeedTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccInputSpeed_RectTransform
	{
		get
		{
			if (mInputSpeed_RectTransform == null)
			{
				mInputSpeed_RectTransform = ccInputSpeed.GetComponent<RectTransform>();
			}
			return mInputSpeed_RectTransform;
		}
	}
	RectTransform mInputSpeed_RectTransform = null;

	public GameObject ccImage
	{
		get
		{
			if (!mImage)
			{
				// 'Image' is a generic name. When several descendants share it, which one is
				// returned depends on how WJUtils.FindGameObjectByNameInAllChildren resolves
				// duplicates.
				mImage = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Image");
			}
			return mImage;
		}
	}
	public UnityEngine.Transform ccImageTransform
	{
		get
		{
			if (!mImageTransform)
			{
				mImageTransform = ccImage.transform;
			}
			return mImageTransform;
		}
	}
	GameObject mImage = null;
	UnityEngine.Transform mImageTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccImage_RectTransform
	{
		get
		{
			if (mImage_RectTransform == null)
			{
				mImage_RectTransform = ccImage.GetComponent<RectTransform>();
			}
			return mImage_RectTransform;
		}
	}
	RectTransform mImage_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccImage_CanvasRenderer
	{
		get
		{
			if (mImage_CanvasRenderer == null)
			{
				mImage_CanvasRenderer = ccImage.GetComponent<CanvasRenderer>();
			}
			return mImage_CanvasRenderer;
		}
	}
	CanvasRenderer mImage_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccImage_Image
	{
		get
		{
			if (mImage_Image == null)
			{
				mImage_Image = ccImage.GetComponent<Image>();
			}
			return mImage_Image;
		}
	}
	Image mImage_Image = null;

	/// <summary>
	/// Dial needle turned about z. 80 degrees is the rest angle set on reset and on START, and the
	/// TYPECORRECT delegates turn it to 80 − speed × 33.3.
	/// </summary>
	public GameObject ccSpeedPointer
	{
		get
		{
			if (!mSpeedPointer)
			{
				mSpeedPointer = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "SpeedPointer");
			}
			return mSpeedPointer;
		}
	}
	public UnityEngine.Transform ccSpeedPointerTransform
	{
		get
		{
			if (!mSpeedPointerTransform)
			{
				mSpeedPointerTransform = ccSpeedPointer.transform;
			}
			return mSpeedPointerTransform;
		}
	}
	GameObject mSpeedPointer = null;
	UnityEngine.Transform mSpeedPointerTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccSpeedPointer_RectTransform
	{
		get
		{
			if (mSpeedPointer_RectTransform == null)
			{
				mSpeedPointer_RectTransform = ccSpeedPointer.GetComponent<RectTransform>();
			}
			return mSpeedPointer_RectTransform;
		}
	}
	RectTransform mSpeedPointer_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccSpeedPointer_CanvasRenderer
	{
		get
		{
			if (mSpeedPointer_CanvasRenderer == null)
			{
				mSpeedPointer_CanvasRenderer = ccSpeedPointer.GetComponent<CanvasRenderer>();
			}
			return mSpeedPointer_CanvasRenderer;
		}
	}
	CanvasRenderer mSpeedPointer_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccSpeedPointer_Image
	{
		get
		{
			if (mSpeedPointer_Image == null)
			{
				mSpeedPointer_Image = ccSpeedPointer.GetComponent<Image>();
			}
			return mSpeedPointer_Image;
		}
	}
	Image mSpeedPointer_Image = null;

	/// <summary>
	/// Holds the player progress pointers. It is shown during rounds and kept visible on the course
	/// result screen by ShowResultRank.
	/// </summary>
	public GameObject ccProgressInfo
	{
		get
		{
			if (!mProgressInfo)
			{
				mProgressInfo = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "ProgressInfo");
			}
			return mProgressInfo;
		}
	}
	public UnityEngine.Transform ccProgressInfoTransform
	{
		get
		{
			if (!mProgressInfoTransform)
			{
				mProgressInfoTransform = ccProgressInfo.transform;
			}
			return mProgressInfoTransform;
		}
	}
	GameObject mProgressInfo = null;
	UnityEngine.Transform mProgressInfoTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccProgressInfo_RectTransform
	{
		get
		{
			if (mProgressInfo_RectTransform == null)
			{
				mProgressInfo_RectTransform = ccProgressInfo.GetComponent<RectTransform>();
			}
			return mProgressInfo_RectTransform;
		}
	}
	RectTransform mProgressInfo_RectTransform = null;

	/// <summary>
	/// Progress pointer that STATISUPDATE and PLAYERSTARTROUND move for player index 1.
	/// </summary>
	public GameObject ccPlayerPointer_1
	{
		get
		{
			if (!mPlayerPointer_1)
			{
				mPlayerPointer_1 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerPointer_1");
			}
			return mPlayerPointer_1;
		}
	}
	public UnityEngine.Transform ccPlayerPointer_1Transform
	{
		get
		{
			if (!mPlayerPointer_1Transform)
			{
				mPlayerPointer_1Transform = ccPlayerPointer_1.transform;
			}
			return mPlayerPointer_1Transform;
		}
	}
	GameObject mPlayerPointer_1 = null;
	UnityEngine.Transform mPlayerPointer_1Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccPlayerPointer_1_RectTransform
	{
		get
		{
			if (mPlayerPointer_1_RectTransform == null)
			{
				mPlayerPointer_1_RectTransform = ccPlayerPointer_1.GetComponent<RectTransform>();
			}
			return mPlayerPointer_1_RectTransform;
		}
	}
	RectTransform mPlayerPointer_1_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccPlayerPointer_1_CanvasRenderer
	{
		get
		{
			if (mPlayerPointer_1_CanvasRenderer == null)
			{
				mPlayerPointer_1_CanvasRenderer = ccPlayerPointer_1.GetComponent<CanvasRenderer>();
			}
			return mPlayerPointer_1_CanvasRenderer;
		}
	}
	CanvasRenderer mPlayerPointer_1_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccPlayerPointer_1_Image
	{
		get
		{
			if (mPlayerPointer_1_Image == null)
			{
				mPlayerPointer_1_Image = ccPlayerPointer_1.GetComponent<Image>();
			}
			return mPlayerPointer_1_Image;
		}
	}
	Image mPlayerPointer_1_Image = null;

	/// <summary>
	/// Progress pointer moved for player index 2.
	/// </summary>
	public GameObject ccPlayerPointer_2
	{
		get
		{
			if (!mPlayerPointer_2)
			{
				mPlayerPointer_2 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerPointer_2");
			}
			return mPlayerPointer_2;
		}
	}
	public UnityEngine.Transform ccPlayerPointer_2Transform
	{
		get
		{
			if (!mPlayerPointer_2Transform)
			{
				mPlayerPointer_2Transform = ccPlayerPointer_2.transform;
			}
			return mPlayerPointer_2Transform;
		}
	}
	GameObject mPlayerPointer_2 = null;
	UnityEngine.Transform mPlayerPointer_2Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccPlayerPointer_2_RectTransform
	{
		get
		{
			if (mPlayerPointer_2_RectTransform == null)
			{
				mPlayerPointer_2_RectTransform = ccPlayerPointer_2.GetComponent<RectTransform>();
			}
			return mPlayerPointer_2_RectTransform;
		}
	}
	RectTransform mPlayerPointer_2_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccPlayerPointer_2_CanvasRenderer
	{
		get
		{
			if (mPlayerPointer_2_CanvasRenderer == null)
			{
				mPlayerPointer_2_CanvasRenderer = ccPlayerPointer_2.GetComponent<CanvasRenderer>();
			}
			return mPlayerPointer_2_CanvasRenderer;
		}
	}
	CanvasRenderer mPlayerPointer_2_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccPlayerPointer_2_Image
	{
		get
		{
			if (mPlayerPointer_2_Image == null)
			{
				mPlayerPointer_2_Image = ccPlayerPointer_2.GetComponent<Image>();
			}
			return mPlayerPointer_2_Image;
		}
	}
	Image mPlayerPointer_2_Image = null;

	/// <summary>
	/// Progress pointer moved for player index 3.
	/// </summary>
	public GameObject ccPlayerPointer_3
	{
		get
		{
			if (!mPlayerPointer_3)
			{
				mPlayerPointer_3 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerPointer_3");
			}
			return mPlayerPointer_3;
		}
	}
	public UnityEngine.Transform ccPlayerPointer_3Transform
	{
		get
		{
			if (!mPlayerPointer_3Transform)
			{
				mPlayerPointer_3Transform = ccPlayerPointer_3.transform;
			}
			return mPlayerPointer_3Transform;
		}
	}
	GameObject mPlayerPointer_3 = null;
	UnityEngine.Transform mPlayerPointer_3Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccPlayerPointer_3_RectTransform
	{
		get
		{
			if (mPlayerPointer_3_RectTransform == null)
			{
				mPlayerPointer_3_RectTransform = ccPlayerPointer_3.GetComponent<RectTransform>();
			}
			return mPlayerPointer_3_RectTransform;
		}
	}
	RectTransform mPlayerPointer_3_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccPlayerPointer_3_CanvasRenderer
	{
		get
		{
			if (mPlayerPointer_3_CanvasRenderer == null)
			{
				mPlayerPointer_3_CanvasRenderer = ccPlayerPointer_3.GetComponent<CanvasRenderer>();
			}
			return mPlayerPointer_3_CanvasRenderer;
		}
	}
	CanvasRenderer mPlayerPointer_3_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccPlayerPointer_3_Image
	{
		get
		{
			if (mPlayerPointer_3_Image == null)
			{
				mPlayerPointer_3_Image = ccPlayerPointer_3.GetComponent<Image>();
			}
			return mPlayerPointer_3_Image;
		}
	}
	Image mPlayerPointer_3_Image = null;

	/// <summary>
	/// Pointer for index 0, the local player's entry. The switches in ReceiveEvents also fall back
	/// to it for any index outside 0–3.
	/// </summary>
	public GameObject ccPlayerPointer_Self
	{
		get
		{
			if (!mPlayerPointer_Self)
			{
				mPlayerPointer_Self = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerPointer_Self");
			}
			return mPlayerPointer_Self;
		}
	}
	public UnityEngine.Transform ccPlayerPointer_SelfTransform
	{
		get
		{
			if (!mPlayerPointer_SelfTransform)
			{
				mPlayerPointer_SelfTransform = ccPlayerPointer_Self.transform;
			}
			return mPlayerPointer_SelfTransform;
		}
	}
	GameObject mPlayerPointer_Self = null;
	UnityEngine.Transform mPlayerPointer_SelfTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccPlayerPointer_Self_RectTransform
	{
		get
		{
			if (mPlayerPointer_Self_RectTransform == null)
			{
				mPlayerPointer_Self_RectTransform = ccPlayerPointer_Self.GetComponent<RectTransform>();
			}
			return mPlayerPointer_Self_RectTransform;
		}
	}
	RectTransform mPlayerPointer_Self_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccPlayerPointer_Self_CanvasRenderer
	{
		get
		{
			if (mPlayerPointer_Self_CanvasRenderer == null)
			{
				mPlayerPointer_Self_CanvasRenderer = ccPlayerPointer_Self.GetComponent<CanvasRenderer>();
			}
			return mPlayerPointer_Self_CanvasRenderer;
		}
	}
	CanvasRenderer mPlayerPointer_Self_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccPlayerPointer_Self_Image
	{
		get
		{
			if (mPlayerPointer_Self_Image == null)
			{
				mPlayerPointer_Self_Image = ccPlayerPointer_Self.GetComponent<Image>();
			}
			return mPlayerPointer_Self_Image;
		}
	}
	Image mPlayerPointer_Self_Image = null;

	/// <summary>
	/// Panel with the live rank list. ShowCommonGameUI shows it and HideALLGameUI hides it.
	/// </summary>
	public GameObject ccRankInfo
	{
		get
		{
			if (!mRankInfo)
			{
				mRankInfo = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "RankInfo");
			}
			return mRankInfo;
		}
	}
	public UnityEngine.Transform ccRankInfoTransform
	{
		get
		{
			if (!mRankInfoTransform)
			{
				mRankInfoTransform = ccRankInfo.transform;
			}
			return mRankInfoTransform;
		}
	}
	GameObject mRankInfo = null;
	UnityEngine.Transform mRankInfoTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRankInfo_RectTransform
	{
		get
		{
			if (mRankInfo_RectTransform == null)
			{
				mRankInfo_RectTransform = ccRankInfo.GetComponent<RectTransform>();
			}
			return mRankInfo_RectTransform;
		}
	}
	RectTransform mRankInfo_RectTransform = null;

	public GameObject ccRankGrid
	{
		get
		{
			if (!mRankGrid)
			{
				mRankGrid = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "RankGrid");
			}
			return mRankGrid;
		}
	}
	public UnityEngine.Transform ccRankGridTransform
	{
		get
		{
			if (!mRankGridTransform)
			{
				mRankGridTransform = ccRankGrid.transform;
			}
			return mRankGridTransform;
		}
	}
	GameObject mRankGrid = null;
	UnityEngine.Transform mRankGridTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRankGrid_RectTransform
	{
		get
		{
			if (mRankGrid_RectTransform == null)
			{
				mRankGrid_RectTransform = ccRankGrid.GetComponent<RectTransform>();
			}
			return mRankGrid_RectTransform;
		}
	}
	RectTransform mRankGrid_RectTransform = null;
	
	/// <summary>
	///  VerticalLayoutGroup类成员变量
	/// </summary>
	public UnityEngine.UI.VerticalLayoutGroup ccRankGrid_VerticalLayoutGroup
	{
		get
		{
			if (mRankGrid_VerticalLayoutGroup == null)
			{
				mRankGrid_VerticalLayoutGroup = ccRankGrid.GetComponent<VerticalLayoutGroup>();
			}
			return mRankGrid_VerticalLayoutGroup;
		}
	}
	VerticalLayoutGroup mRankGrid_VerticalLayoutGroup = null;

	public GameObject ccRank_1
	{
		get
		{
			if (!mRank_1)
			{
				mRank_1 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Rank_1");
			}
			return mRank_1;
		}
	}
	public UnityEngine.Transform ccRank_1Transform
	{
		get
		{
			if (!mRank_1Transform)
			{
				mRank_1Transform = ccRank_1.transform;
			}
			return mRank_1Transform;
		}
	}
	GameObject mRank_1 = null;
	UnityEngine.Transform mRank_1Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRank_1_RectTransform
	{
		get
		{
			if (mRank_1_RectTransform == null)
			{
				mRank_1_RectTransform = ccRank_1.GetComponent<RectTransform>();
			}
			return mRank_1_RectTransform;
		}
	}
	RectTransform mRank_1_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRank_1_CanvasRenderer
	{
		get
		{
			if (mRank_1_CanvasRenderer == null)
			{
				mRank_1_CanvasRenderer = ccRank_1.GetComponent<CanvasRenderer>();
			}
			return mRank_1_CanvasRenderer;
		}
	}
	CanvasRenderer mRank_1_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccRank_1_Image
	{
		get
		{
			if (mRank_1_Image == null)
			{
				mRank_1_Image = ccRank_1.GetComponent<Image>();
			}
			return mRank_1_Image;
		}
	}
	Image mRank_1_Image = null;

	/// <summary>
	/// Label in slot 0 of RankText. UpdateRank writes 'rank.name' here for the entry ranked first.
	/// </summary>
	public GameObject ccRank_1_text
	{
		get
		{
			if (!mRank_1_text)
			{
				mRank_1_text = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Rank_1_text");
			}
			return mRank_1_text;
		}
	}
	public UnityEngine.Transform ccRank_1_textTransform
	{
		get
		{
			if (!mRank_1_textTransform)
			{
				mRank_1_textTransform = ccRank_1_text.transform;
			}
			return mRank_1_textTransform;
		}
	}
	GameObject mRank_1_text = null;
	UnityEngine.Transform mRank_1_textTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRank_1_text_RectTransform
	{
		get
		{
			if (mRank_1_text_RectTransform == null)
			{
				mRank_1_text_RectTransform = ccRank_1_text.GetComponent<RectTransform>();
			}
			return mRank_1_text_RectTransform;
		}
	}
	RectTransform mRank_1_text_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRank_1_text_CanvasRenderer
	{
		get
		{
			if (mRank_1_text_CanvasRenderer == null)
			{
				mRank_1_text_CanvasRenderer = ccRank_1_text.GetComponent<CanvasRenderer>();
			}
			return mRank_1_text_CanvasRenderer;
		}
	}
	CanvasRenderer mRank_1_text_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccRank_1_text_Text
	{
		get
		{
			if (mRank_1_text_Text == null)
			{
				mRank_1_text_Text = ccRank_1_text.GetComponent<Text>();
			}
			return mRank_1_text_Text;
		}
	}
	Text mRank_1_text_Text = null;

	public GameObject ccRank_2
	{
		get
		{
			if (!mRank_2)
			{
				mRank_2 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Rank_2");
			}
			return mRank_2;
		}
	}
	public UnityEngine.Transform ccRank_2Transform
	{
		get
		{
			if (!mRank_2Transform)
			{
				mRank_2Transform = ccRank_2.transform;
			}
			return mRank_2Transform;
		}
	}
	GameObject mRank_2 = null;
	UnityEngine.Transform mRank_2Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRank_2_RectTransform
	{
		get
		{
			if (mRank_2_RectTransform == null)
			{
				mRank_2_RectTransform = ccRank_2.GetComponent<RectTransform>();
			}
			return mRank_2_RectTransform;
		}
	}
	RectTransform mRank_2_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRank_2_CanvasRenderer
	{
		get
		{
			if (mRank_2_CanvasRenderer == null)
			{
				mRank_2_CanvasRenderer = ccRank_2.GetComponent<CanvasRenderer>();
			}
			return mRank_2_CanvasRenderer;
		}
	}
	CanvasRenderer mRank_2_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccRank_2_Image
	{
		get
		{
			if (mRank_2_Image == null)
			{
				mRank_2_Image = ccRank_2.GetComponent<Image>();
			}
			return mRank_2_Image;
		}
	}
	Image mRank_2_Image = null;

	/// <summary>
	/// Label in slot 1 of RankText, written for the entry ranked second.
	/// </summary>
	public GameObject ccRank_2_text
	{
		get
		{
			if (!mRank_2_text)
			{
				mRank_2_text = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Rank_2_text");
			}
			return mRank_2_text;
		}
	}
	public UnityEngine.Transform ccRank_2_textTransform
	{
		get
		{
			if (!mRank_2_textTransform)
			{
				mRank_2_textTransform = ccRank_2_text.transform;
			}
			return mRank_2_textTransform;
		}
	}
	GameObject mRank_2_text = null;
	UnityEngine.Transform mRank_2_textTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRank_2_text_RectTransform
	{
		get
		{
			if (mRank_2_text_RectTransform == null)
			{
				mRank_2_text_RectTransform = ccRank_2_text.GetComponent<RectTransform>();
			}
			return mRank_2_text_RectTransform;
		}
	}
	RectTransform mRank_2_text_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRank_2_text_CanvasRenderer
	{
		get
		{
			if (mRank_2_text_CanvasRenderer == null)
			{
				mRank_2_text_CanvasRenderer = ccRank_2_text.GetComponent<CanvasRenderer>();
			}
			return mRank_2_text_CanvasRenderer;
		}
	}
	CanvasRenderer mRank_2_text_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccRank_2_text_Text
	{
		get
		{
			if (mRank_2_text_Text == null)
			{
				mRank_2_text_Text = ccRank_2_text.GetComponent<Text>();
			}
			return mRank_2_text_Text;
		}
	}
	Text mRank_2_text_Text = null;

	public GameObject ccRank_3
	{
		get
		{
			if (!mRank_3)
			{
				mRank_3 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Rank_3");
			}
			return mRank_3;
		}
	}
	public UnityEngine.Transform ccRank_3Transform
	{
		get
		{
			if (!mRank_3Transform)
			{
				mRank_3Transform = ccRank_3.transform;
			}
			return mRank_3Transform;
		}
	}
	GameObject mRank_3 = null;
	UnityEngine.Transform mRank_3Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRank_3_RectTransform
	{
		get
		{
			if (mRank_3_RectTransform == null)
			{
				mRank_3_RectTransform = ccRank_3.GetComponent<RectTransform>();
			}
			return mRank_3_RectTransform;
		}
	}
	RectTransform mRank_3_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRank_3_CanvasRenderer
	{
		get
		{
			if (mRank_3_CanvasRenderer == null)
			{
				mRank_3_CanvasRenderer = ccRank_3.GetComponent<CanvasRenderer>();
			}
			return mRank_3_CanvasRenderer;
		}
	}
	CanvasRenderer mRank_3_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccRank_3_Image
	{
		get
		{
			if (mRank_3_Image == null)
			{
				mRank_3_Image = ccRank_3.GetComponent<Image>();
			}
			return mRank_3_Image;
		}
	}
	Image mRank_3_Image = null;

	/// <summary>
	/// Label in slot 2 of RankText, written for the entry ranked third.
	/// </summary>
	public GameObject ccRank_3_text
	{
		get
		{
			if (!mRank_3_text)
			{
				mRank_3_text = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Rank_3_text");
			}
			return mRank_3_text;
		}
	}
	public UnityEngine.Transform ccRank_3_textTransform
	{
		get
		{
			if (!mRank_3_textTransform)
			{
				mRank_3_textTransform = ccRank_3_text.transform;
			}
			return mRank_3_textTransform;
		}
	}
	GameObject mRank_3_text = null;
	UnityEngine.Transform mRank_3_textTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRank_3_text_RectTransform
	{
		get
		{
			if (mRank_3_text_RectTransform == null)
			{
				mRank_3_text_RectTransform = ccRank_3_text.GetComponent<RectTransform>();
			}
			return mRank_3_text_RectTransform;
		}
	}
	RectTransform mRank_3_text_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRank_3_text_CanvasRenderer
	{
		get
		{
			if (mRank_3_text_CanvasRenderer == null)
			{
				mRank_3_text_CanvasRenderer = ccRank_3_text.GetComponent<CanvasRenderer>();
			}
			return mRank_3_text_CanvasRenderer;
		}
	}
	CanvasRenderer mRank_3_text_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccRank_3_text_Text
	{
		get
		{
			if (mRank_3_text_Text == null)
			{
				mRank_3_text_Text = ccRank_3_text.GetComponent<Text>();
			}
			return mRank_3_text_Text;
		}
	}
	Text mRank_3_text_Text = null;

	public GameObject ccRank_4
	{
		get
		{
			if (!mRank_4)
			{
				mRank_4 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Rank_4");
			}
			return mRank_4;
		}
	}
	public UnityEngine.Transform ccRank_4Transform
	{
		get
		{
			if (!mRank_4Transform)
			{
				mRank_4Transform = ccRank_4.transform;
			}
			return mRank_4Transform;
		}
	}
	GameObject mRank_4 = null;
	UnityEngine.Transform mRank_4Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRank_4_RectTransform
	{
		get
		{
			if (mRank_4_RectTransform == null)
			{
				mRank_4_RectTransform = ccRank_4.GetComponent<RectTransform>();
			}
			return mRank_4_RectTransform;
		}
	}
	RectTransform mRank_4_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRank_4_CanvasRenderer
	{
		get
		{
			if (mRank_4_CanvasRenderer == null)
			{
				mRank_4_CanvasRenderer = ccRank_4.GetComponent<CanvasRenderer>();
			}
			return mRank_4_CanvasRenderer;
		}
	}
	CanvasRenderer mRank_4_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccRank_4_Image
	{
		get
		{
			if (mRank_4_Image == null)
			{
				mRank_4_Image = ccRank_4.GetComponent<Image>();
			}
			return mRank_4_Image;
		}
	}
	Image mRank_4_Image = null;

	/// <summary>
	/// Label in slot 3 of RankText, written for the entry ranked fourth.
	/// </summary>
	public GameObject ccRank_4_text
	{
		get
		{
			if (!mRank_4_text)
			{
				mRank_4_text = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Rank_4_text");
			}
			return mRank_4_text;
		}
	}
	public UnityEngine.Transform ccRank_4_textTransform
	{
		get
		{
			if (!mRank_4_textTransform)
			{
				mRank_4_textTransform = ccRank_4_text.transform;
			}
			return mRank_4_textTransform;
		}
	}
	GameObject mRank_4_text = null;
	UnityEngine.Transform mRank_4_textTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccRank_4_text_RectTransform
	{
		get
		{
			if (mRank_4_text_RectTransform == null)
			{
				mRank_4_text_RectTransform = ccRank_4_text.GetComponent<RectTransform>();
			}
			return mRank_4_text_RectTransform;
		}
	}
	RectTransform mRank_4_text_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccRank_4_text_CanvasRenderer
	{
		get
		{
			if (mRank_4_text_CanvasRenderer == null)
			{
				mRank_4_text_CanvasRenderer = ccRank_4_text.GetComponent<CanvasRenderer>();
			}
			return mRank_4_text_CanvasRenderer;
		}
	}
	CanvasRenderer mRank_4_text_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccRank_4_text_Text
	{
		get
		{
			if (mRank_4_text_Text == null)
			{
				mRank_4_text_Text = ccRank_4_text.GetComponent<Text>();
			}
			return mRank_4_text_Text;
		}
	}
	Text mRank_4_text_Text = null;

	/// <summary>
	/// Button that Start wires to btnTapSpeedOnClick, so each click adds one to TapCount.
	/// ShowTapSpeed shows it, and HideALLGameUI and ShowCommonGameUI hide it.
	/// </summary>
	public GameObject ccbtnTapSpeedUp
	{
		get
		{
			if (!mbtnTapSpeedUp)
			{
				mbtnTapSpeedUp = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnTapSpeedUp");
			}
			return mbtnTapSpeedUp;
		}
	}
	public UnityEngine.Transform ccbtnTapSpeedUpTransform
	{
		get
		{
			if (!mbtnTapSpeedUpTransform)
			{
				mbtnTapSpeedUpTransform = ccbtnTapSpeedUp.transform;
			}
			return mbtnTapSpeedUpTransform;
		}
	}
	GameObject mbtnTapSpeedUp = null;
	UnityEngine.Transform mbtnTapSpeedUpTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnTapSpeedUp_RectTransform
	{
		get
		{
			if (mbtnTapSpeedUp_RectTransform == null)
			{
				mbtnTapSpeedUp_RectTransform = ccbtnTapSpeedUp.GetComponent<RectTransform>();
			}
			return mbtnTapSpeedUp_RectTransform;
		}
	}
	RectTransform mbtnTapSpeedUp_RectTransform = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnTapSpeedUp_Button
	{
		get
		{
			if (mbtnTapSpeedUp_Button == null)
			{
				mbtnTapSpeedUp_Button = ccbtnTapSpeedUp.GetComponent<Button>();
			}
			return mbtnTapSpeedUp_Button;
		}
	}
	Button mbtnTapSpeedUp_Button = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnTapSpeedUp_CanvasRenderer
	{
		get
		{
			if (mbtnTapSpeedUp_CanvasRenderer == null)
			{
				mbtnTapSpeedUp_CanvasRenderer = ccbtnTapSpeedUp.GetComponent<CanvasRenderer>();
			}
			return mbtnTapSpeedUp_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnTapSpeedUp_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccbtnTapSpeedUp_Image
	{
		get
		{
			if (mbtnTapSpeedUp_Image == null)
			{
				mbtnTapSpeedUp_Image = ccbtnTapSpeedUp.GetComponent<Image>();
			}
			return mbtnTapSpeedUp_Image;
		}
	}
	Image mbtnTapSpeedUp_Image = null;

	/// <summary>
	/// ShowTapSpeed sets this image's fillAmount to 0 at the start of each tap phase.
	/// </summary>
	public GameObject ccTapSpeedUpBg
	{
		get
		{
			if (!mTapSpeedUpBg)
			{
				mTapSpeedUpBg = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "TapSpeedUpBg");
			}
			return mTapSpeedUpBg;
		}
	}
	public UnityEngine.Transform ccTapSpeedUpBgTransform
	{
		get
		{
			if (!mTapSpeedUpBgTransform)
			{
				mTapSpeedUpBgTransform = ccTapSpeedUpBg.transform;
			}
			return mTapSpeedUpBgTransform;
		}
	}
	GameObject mTapSpeedUpBg = null;
	UnityEngine.Transform mTapSpeedUpBgTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccTapSpeedUpBg_RectTransform
	{
		get
		{
			if (mTapSpeedUpBg_RectTransform == null)
			{
				mTapSpeedUpBg_RectTransform = ccTapSpeedUpBg.GetComponent<RectTransform>();
			}
			return mTapSpeedUpBg_RectTransform;
		}
	}
	RectTransform mTapSpeedUpBg_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccTapSpeedUpBg_CanvasRenderer
	{
		get
		{
			if (mTapSpeedUpBg_CanvasRenderer == null)
			{
				mTapSpeedUpBg_CanvasRenderer = ccTapSpeedUpBg.GetComponent<CanvasRenderer>();
			}
			return mTapSpeedUpBg_CanvasRenderer;
		}
	}
	CanvasRenderer mTapSpeedUpBg_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccTapSpeedUpBg_Image
	{
		get
		{
			if (mTapSpeedUpBg_Image == null)
			{
				mTapSpeedUpBg_Image = ccTapSpeedUpBg.GetComponent<Image>();
			}
			return mTapSpeedUpBg_Image;
		}
	}
	Image mTapSpeedUpBg_Image = null;

	/// <summary>
	/// Its Image fillAmount is the tap gauge that the SMASHWALL_BEGIN delegate rewrites every
	/// frame.
	/// </summary>
	public GameObject ccimgTapSpeedUp
	{
		get
		{
			if (!mimgTapSpeedUp)
			{
				mimgTapSpeedUp = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "imgTapSpeedUp");
			}
			return mimgTapSpeedUp;
		}
	}
	public UnityEngine.Transform ccimgTapSpeedUpTransform
	{
		get
		{
			if (!mimgTapSpeedUpTransform)
			{
				mimgTapSpeedUpTransform = ccimgTapSpeedUp.transform;
			}
			return mimgTapSpeedUpTransform;
		}
	}
	GameObject mimgTapSpeedUp = null;
	UnityEngine.Transform mimgTapSpeedUpTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccimgTapSpeedUp_RectTransform
	{
		get
		{
			if (mimgTapSpeedUp_RectTransform == null)
			{
				mimgTapSpeedUp_RectTransform = ccimgTapSpeedUp.GetComponent<RectTransform>();
			}
			return mimgTapSpeedUp_RectTransform;
		}
	}
	RectTransform mimgTapSpeedUp_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccimgTapSpeedUp_CanvasRenderer
	{
		get
		{
			if (mimgTapSpeedUp_CanvasRenderer == null)
			{
				mimgTapSpeedUp_CanvasRenderer = ccimgTapSpeedUp.GetComponent<CanvasRenderer>();
			}
			return mimgTapSpeedUp_CanvasRenderer;
		}
	}
	CanvasRenderer mimgTapSpeedUp_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccimgTapSpeedUp_Image
	{
		get
		{
			if (mimgTapSpeedUp_Image == null)
			{
				mimgTapSpeedUp_Image = ccimgTapSpeedUp.GetComponent<Image>();
			}
			return mimgTapSpeedUp_Image;
		}
	}
	Image mimgTapSpeedUp_Image = null;

	public GameObject ccTapSpeedUpBgFront
	{
		get
		{
			if (!mTapSpeedUpBgFront)
			{
				mTapSpeedUpBgFront = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "TapSpeedUpBgFront");
			}
			return mTapSpeedUpBgFront;
		}
	}
	public UnityEngine.Transform ccTapSpeedUpBgFrontTransform
	{
		get
		{
			if (!mTapSpeedUpBgFrontTransform)
			{
				mTapSpeedUpBgFrontTransform = ccTapSpeedUpBgFront.transform;
			}
			return mTapSpeedUpBgFrontTransform;
		}
	}
	GameObject mTapSpeedUpBgFront = null;
	UnityEngine.Transform mTapSpeedUpBgFrontTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccTapSpeedUpBgFront_RectTransform
	{
		get
		{
			if (mTapSpeedUpBgFront_RectTransform == null)
			{
				mTapSpeedUpBgFront_RectTransform = ccTapSpeedUpBgFront.GetComponent<RectTransform>();
			}
			return mTapSpeedUpBgFront_RectTransform;
		}
	}
	RectTransform mTapSpeedUpBgFront_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccTapSpeedUpBgFront_CanvasRenderer
	{
		get
		{
			if (mTapSpeedUpBgFront_CanvasRenderer == null)
			{
				mTapSpeedUpBgFront_CanvasRenderer = ccTapSpeedUpBgFront.GetComponent<CanvasRenderer>();
			}
			return mTapSpeedUpBgFront_CanvasRenderer;
		}
	}
	CanvasRenderer mTapSpeedUpBgFront_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccTapSpeedUpBgFront_Image
	{
		get
		{
			if (mTapSpeedUpBgFront_Image == null)
			{
				mTapSpeedUpBgFront_Image = ccTapSpeedUpBgFront.GetComponent<Image>();
			}
			return mTapSpeedUpBgFront_Image;
		}
	}
	Image mTapSpeedUpBgFront_Image = null;

	public GameObject ccimg_tapHand
	{
		get
		{
			if (!mimg_tapHand)
			{
				// Found by name like the others. ShowTapSpeed starts its pulse through
				// ccimg_tapHand.transform, not through the cached Transform accessor.
				mimg_tapHand = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "img_tapHand");
			}
			return mimg_tapHand;
		}
	}
	public UnityEngine.Transform ccimg_tapHandTransform
	{
		get
		{
			if (!mimg_tapHandTransform)
			{
				mimg_tapHandTransform = ccimg_tapHand.transform;
			}
			return mimg_tapHandTransform;
		}
	}
	GameObject mimg_tapHand = null;
	UnityEngine.Transform mimg_tapHandTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccimg_tapHand_RectTransform
	{
		get
		{
			if (mimg_tapHand_RectTransform == null)
			{
				mimg_tapHand_RectTransform = ccimg_tapHand.GetComponent<RectTransform>();
			}
			return mimg_tapHand_RectTransform;
		}
	}
	RectTransform mimg_tapHand_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccimg_tapHand_CanvasRenderer
	{
		get
		{
			if (mimg_tapHand_CanvasRenderer == null)
			{
				mimg_tapHand_CanvasRenderer = ccimg_tapHand.GetComponent<CanvasRenderer>();
			}
			return mimg_tapHand_CanvasRenderer;
		}
	}
	CanvasRenderer mimg_tapHand_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccimg_tapHand_Image
	{
		get
		{
			if (mimg_tapHand_Image == null)
			{
				mimg_tapHand_Image = ccimg_tapHand.GetComponent<Image>();
			}
			return mimg_tapHand_Image;
		}
	}
	Image mimg_tapHand_Image = null;

	public GameObject ccText
	{
		get
		{
			if (!mText)
			{
				// 'Text' is also a generic name, so the same duplicate-name caveat as ccImage
				// applies.
				mText = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Text");
			}
			return mText;
		}
	}
	public UnityEngine.Transform ccTextTransform
	{
		get
		{
			if (!mTextTransform)
			{
				mTextTransform = ccText.transform;
			}
			return mTextTransform;
		}
	}
	GameObject mText = null;
	UnityEngine.Transform mTextTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccText_RectTransform
	{
		get
		{
			if (mText_RectTransform == null)
			{
				mText_RectTransform = ccText.GetComponent<RectTransform>();
			}
			return mText_RectTransform;
		}
	}
	RectTransform mText_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccText_CanvasRenderer
	{
		get
		{
			if (mText_CanvasRenderer == null)
			{
				mText_CanvasRenderer = ccText.GetComponent<CanvasRenderer>();
			}
			return mText_CanvasRenderer;
		}
	}
	CanvasRenderer mText_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccText_Text
	{
		get
		{
			if (mText_Text == null)
			{
				mText_Text = ccText.GetComponent<Text>();
			}
			return mText_Text;
		}
	}
	Text mText_Text = null;

	public GameObject ccguangquan
	{
		get
		{
			if (!mguangquan)
			{
				mguangquan = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "guangquan");
			}
			return mguangquan;
		}
	}
	public UnityEngine.Transform ccguangquanTransform
	{
		get
		{
			if (!mguangquanTransform)
			{
				mguangquanTransform = ccguangquan.transform;
			}
			return mguangquanTransform;
		}
	}
	GameObject mguangquan = null;
	UnityEngine.Transform mguangquanTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccguangquan_RectTransform
	{
		get
		{
			if (mguangquan_RectTransform == null)
			{
				mguangquan_RectTransform = ccguangquan.GetComponent<RectTransform>();
			}
			return mguangquan_RectTransform;
		}
	}
	RectTransform mguangquan_RectTransform = null;
	
	/// <summary>
	///  Animator类成员变量
	/// </summary>
	public UnityEngine.Animator ccguangquan_Animator
	{
		get
		{
			if (mguangquan_Animator == null)
			{
				mguangquan_Animator = ccguangquan.GetComponent<Animator>();
			}
			return mguangquan_Animator;
		}
	}
	Animator mguangquan_Animator = null;

	public GameObject ccshouzhi
	{
		get
		{
			if (!mshouzhi)
			{
				mshouzhi = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "shouzhi");
			}
			return mshouzhi;
		}
	}
	public UnityEngine.Transform ccshouzhiTransform
	{
		get
		{
			if (!mshouzhiTransform)
			{
				mshouzhiTransform = ccshouzhi.transform;
			}
			return mshouzhiTransform;
		}
	}
	GameObject mshouzhi = null;
	UnityEngine.Transform mshouzhiTransform = null;
	
	/// <summary>
	///  Transform类成员变量
	/// </summary>
	public UnityEngine.Transform ccshouzhi_Transform
	{
		get
		{
			// GetComponent<Transform>() returns the one Transform every GameObject has, so this
			// caches the same object as ccshouzhiTransform. The _Transform accessors of baiquan,
			// CoinEffect, jinbi and feng behave the same way.
			if (mshouzhi_Transform == null)
			{
				mshouzhi_Transform = ccshouzhi.GetComponent<Transform>();
			}
			return mshouzhi_Transform;
		}
	}
	Transform mshouzhi_Transform = null;
	
	/// <summary>
	///  SpriteRenderer类成员变量
	/// </summary>
	public UnityEngine.SpriteRenderer ccshouzhi_SpriteRenderer
	{
		get
		{
			if (mshouzhi_SpriteRenderer == null)
			{
				mshouzhi_SpriteRenderer = ccshouzhi.GetComponent<SpriteRenderer>();
			}
			return mshouzhi_SpriteRenderer;
		}
	}
	SpriteRenderer mshouzhi_SpriteRenderer = null;

	public GameObject ccbaiquan
	{
		get
		{
			if (!mbaiquan)
			{
				mbaiquan = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "baiquan");
			}
			return mbaiquan;
		}
	}
	public UnityEngine.Transform ccbaiquanTransform
	{
		get
		{
			if (!mbaiquanTransform)
			{
				mbaiquanTransform = ccbaiquan.transform;
			}
			return mbaiquanTransform;
		}
	}
	GameObject mbaiquan = null;
	UnityEngine.Transform mbaiquanTransform = null;
	
	/// <summary>
	///  Transform类成员变量
	/// </summary>
	public UnityEngine.Transform ccbaiquan_Transform
	{
		get
		{
			if (mbaiquan_Transform == null)
			{
				mbaiquan_Transform = ccbaiquan.GetComponent<Transform>();
			}
			return mbaiquan_Transform;
		}
	}
	Transform mbaiquan_Transform = null;
	
	/// <summary>
	///  ParticleSystem类成员变量
	/// </summary>
	public UnityEngine.ParticleSystem ccbaiquan_ParticleSystem
	{
		get
		{
			if (mbaiquan_ParticleSystem == null)
			{
				mbaiquan_ParticleSystem = ccbaiquan.GetComponent<ParticleSystem>();
			}
			return mbaiquan_ParticleSystem;
		}
	}
	ParticleSystem mbaiquan_ParticleSystem = null;
	
	/// <summary>
	///  ParticleSystemRenderer类成员变量
	/// </summary>
	public UnityEngine.ParticleSystemRenderer ccbaiquan_ParticleSystemRenderer
	{
		get
		{
			if (mbaiquan_ParticleSystemRenderer == null)
			{
				mbaiquan_ParticleSystemRenderer = ccbaiquan.GetComponent<ParticleSystemRenderer>();
			}
			return mbaiquan_ParticleSystemRenderer;
		}
	}
	ParticleSystemRenderer mbaiquan_ParticleSystemRenderer = null;

	/// <summary>
	/// Course result panel. ShowResultRank turns it on and fills the PlayerName labels inside it,
	/// and the reward and skip handlers turn it off.
	/// </summary>
	public GameObject ccFinishCourse
	{
		get
		{
			if (!mFinishCourse)
			{
				mFinishCourse = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "FinishCourse");
			}
			return mFinishCourse;
		}
	}
	public UnityEngine.Transform ccFinishCourseTransform
	{
		get
		{
			if (!mFinishCourseTransform)
			{
				mFinishCourseTransform = ccFinishCourse.transform;
			}
			return mFinishCourseTransform;
		}
	}
	GameObject mFinishCourse = null;
	UnityEngine.Transform mFinishCourseTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccFinishCourse_RectTransform
	{
		get
		{
			if (mFinishCourse_RectTransform == null)
			{
				mFinishCourse_RectTransform = ccFinishCourse.GetComponent<RectTransform>();
			}
			return mFinishCourse_RectTransform;
		}
	}
	RectTransform mFinishCourse_RectTransform = null;

	public GameObject ccCouseRank
	{
		get
		{
			if (!mCouseRank)
			{
				mCouseRank = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "CouseRank");
			}
			return mCouseRank;
		}
	}
	public UnityEngine.Transform ccCouseRankTransform
	{
		get
		{
			if (!mCouseRankTransform)
			{
				mCouseRankTransform = ccCouseRank.transform;
			}
			return mCouseRankTransform;
		}
	}
	GameObject mCouseRank = null;
	UnityEngine.Transform mCouseRankTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccCouseRank_RectTransform
	{
		get
		{
			if (mCouseRank_RectTransform == null)
			{
				mCouseRank_RectTransform = ccCouseRank.GetComponent<RectTransform>();
			}
			return mCouseRank_RectTransform;
		}
	}
	RectTransform mCouseRank_RectTransform = null;
	
	/// <summary>
	///  VerticalLayoutGroup类成员变量
	/// </summary>
	public UnityEngine.UI.VerticalLayoutGroup ccCouseRank_VerticalLayoutGroup
	{
		get
		{
			if (mCouseRank_VerticalLayoutGroup == null)
			{
				mCouseRank_VerticalLayoutGroup = ccCouseRank.GetComponent<VerticalLayoutGroup>();
			}
			return mCouseRank_VerticalLayoutGroup;
		}
	}
	VerticalLayoutGroup mCouseRank_VerticalLayoutGroup = null;

	public GameObject ccCourseRank_1
	{
		get
		{
			if (!mCourseRank_1)
			{
				mCourseRank_1 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "CourseRank_1");
			}
			return mCourseRank_1;
		}
	}
	public UnityEngine.Transform ccCourseRank_1Transform
	{
		get
		{
			if (!mCourseRank_1Transform)
			{
				mCourseRank_1Transform = ccCourseRank_1.transform;
			}
			return mCourseRank_1Transform;
		}
	}
	GameObject mCourseRank_1 = null;
	UnityEngine.Transform mCourseRank_1Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccCourseRank_1_RectTransform
	{
		get
		{
			if (mCourseRank_1_RectTransform == null)
			{
				mCourseRank_1_RectTransform = ccCourseRank_1.GetComponent<RectTransform>();
			}
			return mCourseRank_1_RectTransform;
		}
	}
	RectTransform mCourseRank_1_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccCourseRank_1_CanvasRenderer
	{
		get
		{
			if (mCourseRank_1_CanvasRenderer == null)
			{
				mCourseRank_1_CanvasRenderer = ccCourseRank_1.GetComponent<CanvasRenderer>();
			}
			return mCourseRank_1_CanvasRenderer;
		}
	}
	CanvasRenderer mCourseRank_1_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccCourseRank_1_Image
	{
		get
		{
			if (mCourseRank_1_Image == null)
			{
				mCourseRank_1_Image = ccCourseRank_1.GetComponent<Image>();
			}
			return mCourseRank_1_Image;
		}
	}
	Image mCourseRank_1_Image = null;

	/// <summary>
	/// Label in slot 0 of CourseRankText. ShowResultRank writes the name of MatchPlayerDataList[0]
	/// here.
	/// </summary>
	public GameObject ccPlayerName_1
	{
		get
		{
			if (!mPlayerName_1)
			{
				mPlayerName_1 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerName_1");
			}
			return mPlayerName_1;
		}
	}
	public UnityEngine.Transform ccPlayerName_1Transform
	{
		get
		{
			if (!mPlayerName_1Transform)
			{
				mPlayerName_1Transform = ccPlayerName_1.transform;
			}
			return mPlayerName_1Transform;
		}
	}
	GameObject mPlayerName_1 = null;
	UnityEngine.Transform mPlayerName_1Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccPlayerName_1_RectTransform
	{
		get
		{
			if (mPlayerName_1_RectTransform == null)
			{
				mPlayerName_1_RectTransform = ccPlayerName_1.GetComponent<RectTransform>();
			}
			return mPlayerName_1_RectTransform;
		}
	}
	RectTransform mPlayerName_1_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccPlayerName_1_CanvasRenderer
	{
		get
		{
			if (mPlayerName_1_CanvasRenderer == null)
			{
				mPlayerName_1_CanvasRenderer = ccPlayerName_1.GetComponent<CanvasRenderer>();
			}
			return mPlayerName_1_CanvasRenderer;
		}
	}
	CanvasRenderer mPlayerName_1_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccPlayerName_1_Text
	{
		get
		{
			if (mPlayerName_1_Text == null)
			{
				mPlayerName_1_Text = ccPlayerName_1.GetComponent<Text>();
			}
			return mPlayerName_1_Text;
		}
	}
	Text mPlayerName_1_Text = null;

	public GameObject ccCourseRank_2
	{
		get
		{
			if (!mCourseRank_2)
			{
				mCourseRank_2 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "CourseRank_2");
			}
			return mCourseRank_2;
		}
	}
	public UnityEngine.Transform ccCourseRank_2Transform
	{
		get
		{
			if (!mCourseRank_2Transform)
			{
				mCourseRank_2Transform = ccCourseRank_2.transform;
			}
			return mCourseRank_2Transform;
		}
	}
	GameObject mCourseRank_2 = null;
	UnityEngine.Transform mCourseRank_2Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccCourseRank_2_RectTransform
	{
		get
		{
			if (mCourseRank_2_RectTransform == null)
			{
				mCourseRank_2_RectTransform = ccCourseRank_2.GetComponent<RectTransform>();
			}
			return mCourseRank_2_RectTransform;
		}
	}
	RectTransform mCourseRank_2_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccCourseRank_2_CanvasRenderer
	{
		get
		{
			if (mCourseRank_2_CanvasRenderer == null)
			{
				mCourseRank_2_CanvasRenderer = ccCourseRank_2.GetComponent<CanvasRenderer>();
			}
			return mCourseRank_2_CanvasRenderer;
		}
	}
	CanvasRenderer mCourseRank_2_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccCourseRank_2_Image
	{
		get
		{
			if (mCourseRank_2_Image == null)
			{
				mCourseRank_2_Image = ccCourseRank_2.GetComponent<Image>();
			}
			return mCourseRank_2_Image;
		}
	}
	Image mCourseRank_2_Image = null;

	/// <summary>
	/// Label in slot 1 of CourseRankText, written with MatchPlayerDataList[1]'s name.
	/// </summary>
	public GameObject ccPlayerName_2
	{
		get
		{
			if (!mPlayerName_2)
			{
				mPlayerName_2 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerName_2");
			}
			return mPlayerName_2;
		}
	}
	public UnityEngine.Transform ccPlayerName_2Transform
	{
		get
		{
			if (!mPlayerName_2Transform)
			{
				mPlayerName_2Transform = ccPlayerName_2.transform;
			}
			return mPlayerName_2Transform;
		}
	}
	GameObject mPlayerName_2 = null;
	UnityEngine.Transform mPlayerName_2Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccPlayerName_2_RectTransform
	{
		get
		{
			if (mPlayerName_2_RectTransform == null)
			{
				mPlayerName_2_RectTransform = ccPlayerName_2.GetComponent<RectTransform>();
			}
			return mPlayerName_2_RectTransform;
		}
	}
	RectTransform mPlayerName_2_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccPlayerName_2_CanvasRenderer
	{
		get
		{
			if (mPlayerName_2_CanvasRenderer == null)
			{
				mPlayerName_2_CanvasRenderer = ccPlayerName_2.GetComponent<CanvasRenderer>();
			}
			return mPlayerName_2_CanvasRenderer;
		}
	}
	CanvasRenderer mPlayerName_2_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccPlayerName_2_Text
	{
		get
		{
			if (mPlayerName_2_Text == null)
			{
				mPlayerName_2_Text = ccPlayerName_2.GetComponent<Text>();
			}
			return mPlayerName_2_Text;
		}
	}
	Text mPlayerName_2_Text = null;

	public GameObject ccCourseRank_3
	{
		get
		{
			if (!mCourseRank_3)
			{
				mCourseRank_3 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "CourseRank_3");
			}
			return mCourseRank_3;
		}
	}
	public UnityEngine.Transform ccCourseRank_3Transform
	{
		get
		{
			if (!mCourseRank_3Transform)
			{
				mCourseRank_3Transform = ccCourseRank_3.transform;
			}
			return mCourseRank_3Transform;
		}
	}
	GameObject mCourseRank_3 = null;
	UnityEngine.Transform mCourseRank_3Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccCourseRank_3_RectTransform
	{
		get
		{
			if (mCourseRank_3_RectTransform == null)
			{
				mCourseRank_3_RectTransform = ccCourseRank_3.GetComponent<RectTransform>();
			}
			return mCourseRank_3_RectTransform;
		}
	}
	RectTransform mCourseRank_3_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccCourseRank_3_CanvasRenderer
	{
		get
		{
			if (mCourseRank_3_CanvasRenderer == null)
			{
				mCourseRank_3_CanvasRenderer = ccCourseRank_3.GetComponent<CanvasRenderer>();
			}
			return mCourseRank_3_CanvasRenderer;
		}
	}
	CanvasRenderer mCourseRank_3_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccCourseRank_3_Image
	{
		get
		{
			if (mCourseRank_3_Image == null)
			{
				mCourseRank_3_Image = ccCourseRank_3.GetComponent<Image>();
			}
			return mCourseRank_3_Image;
		}
	}
	Image mCourseRank_3_Image = null;

	/// <summary>
	/// Label in slot 2 of CourseRankText, written with MatchPlayerDataList[2]'s name.
	/// </summary>
	public GameObject ccPlayerName_3
	{
		get
		{
			if (!mPlayerName_3)
			{
				mPlayerName_3 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerName_3");
			}
			return mPlayerName_3;
		}
	}
	public UnityEngine.Transform ccPlayerName_3Transform
	{
		get
		{
			if (!mPlayerName_3Transform)
			{
				mPlayerName_3Transform = ccPlayerName_3.transform;
			}
			return mPlayerName_3Transform;
		}
	}
	GameObject mPlayerName_3 = null;
	UnityEngine.Transform mPlayerName_3Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccPlayerName_3_RectTransform
	{
		get
		{
			if (mPlayerName_3_RectTransform == null)
			{
				mPlayerName_3_RectTransform = ccPlayerName_3.GetComponent<RectTransform>();
			}
			return mPlayerName_3_RectTransform;
		}
	}
	RectTransform mPlayerName_3_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccPlayerName_3_CanvasRenderer
	{
		get
		{
			if (mPlayerName_3_CanvasRenderer == null)
			{
				mPlayerName_3_CanvasRenderer = ccPlayerName_3.GetComponent<CanvasRenderer>();
			}
			return mPlayerName_3_CanvasRenderer;
		}
	}
	CanvasRenderer mPlayerName_3_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccPlayerName_3_Text
	{
		get
		{
			if (mPlayerName_3_Text == null)
			{
				mPlayerName_3_Text = ccPlayerName_3.GetComponent<Text>();
			}
			return mPlayerName_3_Text;
		}
	}
	Text mPlayerName_3_Text = null;

	public GameObject ccCourseRank_4
	{
		get
		{
			if (!mCourseRank_4)
			{
				mCourseRank_4 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "CourseRank_4");
			}
			return mCourseRank_4;
		}
	}
	public UnityEngine.Transform ccCourseRank_4Transform
	{
		get
		{
			if (!mCourseRank_4Transform)
			{
				mCourseRank_4Transform = ccCourseRank_4.transform;
			}
			return mCourseRank_4Transform;
		}
	}
	GameObject mCourseRank_4 = null;
	UnityEngine.Transform mCourseRank_4Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccCourseRank_4_RectTransform
	{
		get
		{
			if (mCourseRank_4_RectTransform == null)
			{
				mCourseRank_4_RectTransform = ccCourseRank_4.GetComponent<RectTransform>();
			}
			return mCourseRank_4_RectTransform;
		}
	}
	RectTransform mCourseRank_4_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccCourseRank_4_CanvasRenderer
	{
		get
		{
			if (mCourseRank_4_CanvasRenderer == null)
			{
				mCourseRank_4_CanvasRenderer = ccCourseRank_4.GetComponent<CanvasRenderer>();
			}
			return mCourseRank_4_CanvasRenderer;
		}
	}
	CanvasRenderer mCourseRank_4_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccCourseRank_4_Image
	{
		get
		{
			if (mCourseRank_4_Image == null)
			{
				mCourseRank_4_Image = ccCourseRank_4.GetComponent<Image>();
			}
			return mCourseRank_4_Image;
		}
	}
	Image mCourseRank_4_Image = null;

	/// <summary>
	/// Label in slot 3 of CourseRankText, written with MatchPlayerDataList[3]'s name.
	/// </summary>
	public GameObject ccPlayerName_4
	{
		get
		{
			if (!mPlayerName_4)
			{
				mPlayerName_4 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "PlayerName_4");
			}
			return mPlayerName_4;
		}
	}
	public UnityEngine.Transform ccPlayerName_4Transform
	{
		get
		{
			if (!mPlayerName_4Transform)
			{
				mPlayerName_4Transform = ccPlayerName_4.transform;
			}
			return mPlayerName_4Transform;
		}
	}
	GameObject mPlayerName_4 = null;
	UnityEngine.Transform mPlayerName_4Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccPlayerName_4_RectTransform
	{
		get
		{
			if (mPlayerName_4_RectTransform == null)
			{
				mPlayerName_4_RectTransform = ccPlayerName_4.GetComponent<RectTransform>();
			}
			return mPlayerName_4_RectTransform;
		}
	}
	RectTransform mPlayerName_4_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccPlayerName_4_CanvasRenderer
	{
		get
		{
			if (mPlayerName_4_CanvasRenderer == null)
			{
				mPlayerName_4_CanvasRenderer = ccPlayerName_4.GetComponent<CanvasRenderer>();
			}
			return mPlayerName_4_CanvasRenderer;
		}
	}
	CanvasRenderer mPlayerName_4_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text ccPlayerName_4_Text
	{
		get
		{
			if (mPlayerName_4_Text == null)
			{
				mPlayerName_4_Text = ccPlayerName_4.GetComponent<Text>();
			}
			return mPlayerName_4_Text;
		}
	}
	Text mPlayerName_4_Text = null;

	/// <summary>
	/// Mode 3 panel. ShowMode3UI shows it, and MODE3_END, HideALLGameUI and ShowCommonGameUI hide
	/// it.
	/// </summary>
	public GameObject ccWordPuzzel
	{
		get
		{
			if (!mWordPuzzel)
			{
				mWordPuzzel = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "WordPuzzel");
			}
			return mWordPuzzel;
		}
	}
	public UnityEngine.Transform ccWordPuzzelTransform
	{
		get
		{
			if (!mWordPuzzelTransform)
			{
				mWordPuzzelTransform = ccWordPuzzel.transform;
			}
			return mWordPuzzelTransform;
		}
	}
	GameObject mWordPuzzel = null;
	UnityEngine.Transform mWordPuzzelTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccWordPuzzel_RectTransform
	{
		get
		{
			if (mWordPuzzel_RectTransform == null)
			{
				mWordPuzzel_RectTransform = ccWordPuzzel.GetComponent<RectTransform>();
			}
			return mWordPuzzel_RectTransform;
		}
	}
	RectTransform mWordPuzzel_RectTransform = null;

	/// <summary>
	/// Start wires it to btnSkipRoundOnClick. ShowMode3UI hides it and MODE3_START shows it, so it
	/// only appears once the puzzle clock runs.
	/// </summary>
	public GameObject ccbtnSkipPuzzel
	{
		get
		{
			if (!mbtnSkipPuzzel)
			{
				mbtnSkipPuzzel = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnSkipPuzzel");
			}
			return mbtnSkipPuzzel;
		}
	}
	public UnityEngine.Transform ccbtnSkipPuzzelTransform
	{
		get
		{
			if (!mbtnSkipPuzzelTransform)
			{
				mbtnSkipPuzzelTransform = ccbtnSkipPuzzel.transform;
			}
			return mbtnSkipPuzzelTransform;
		}
	}
	GameObject mbtnSkipPuzzel = null;
	UnityEngine.Transform mbtnSkipPuzzelTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnSkipPuzzel_RectTransform
	{
		get
		{
			if (mbtnSkipPuzzel_RectTransform == null)
			{
				mbtnSkipPuzzel_RectTransform = ccbtnSkipPuzzel.GetComponent<RectTransform>();
			}
			return mbtnSkipPuzzel_RectTransform;
		}
	}
	RectTransform mbtnSkipPuzzel_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnSkipPuzzel_CanvasRenderer
	{
		get
		{
			if (mbtnSkipPuzzel_CanvasRenderer == null)
			{
				mbtnSkipPuzzel_CanvasRenderer = ccbtnSkipPuzzel.GetComponent<CanvasRenderer>();
			}
			return mbtnSkipPuzzel_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnSkipPuzzel_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccbtnSkipPuzzel_Image
	{
		get
		{
			if (mbtnSkipPuzzel_Image == null)
			{
				mbtnSkipPuzzel_Image = ccbtnSkipPuzzel.GetComponent<Image>();
			}
			return mbtnSkipPuzzel_Image;
		}
	}
	Image mbtnSkipPuzzel_Image = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnSkipPuzzel_Button
	{
		get
		{
			if (mbtnSkipPuzzel_Button == null)
			{
				mbtnSkipPuzzel_Button = ccbtnSkipPuzzel.GetComponent<Button>();
			}
			return mbtnSkipPuzzel_Button;
		}
	}
	Button mbtnSkipPuzzel_Button = null;

	/// <summary>
	/// Shows seconds left in mode 3. The INIT event writes the starting value, and the START
	/// delegate rewrites it every frame.
	/// </summary>
	public GameObject cctext_countdown
	{
		get
		{
			if (!mtext_countdown)
			{
				mtext_countdown = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "text_countdown");
			}
			return mtext_countdown;
		}
	}
	public UnityEngine.Transform cctext_countdownTransform
	{
		get
		{
			if (!mtext_countdownTransform)
			{
				mtext_countdownTransform = cctext_countdown.transform;
			}
			return mtext_countdownTransform;
		}
	}
	GameObject mtext_countdown = null;
	UnityEngine.Transform mtext_countdownTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform cctext_countdown_RectTransform
	{
		get
		{
			if (mtext_countdown_RectTransform == null)
			{
				mtext_countdown_RectTransform = cctext_countdown.GetComponent<RectTransform>();
			}
			return mtext_countdown_RectTransform;
		}
	}
	RectTransform mtext_countdown_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer cctext_countdown_CanvasRenderer
	{
		get
		{
			if (mtext_countdown_CanvasRenderer == null)
			{
				mtext_countdown_CanvasRenderer = cctext_countdown.GetComponent<CanvasRenderer>();
			}
			return mtext_countdown_CanvasRenderer;
		}
	}
	CanvasRenderer mtext_countdown_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text cctext_countdown_Text
	{
		get
		{
			if (mtext_countdown_Text == null)
			{
				mtext_countdown_Text = cctext_countdown.GetComponent<Text>();
			}
			return mtext_countdown_Text;
		}
	}
	Text mtext_countdown_Text = null;

	/// <summary>
	/// PREPARETOSTART shows it and CountDownStart writes each number into it, then hides it again.
	/// </summary>
	public GameObject cctext_StartCountdown
	{
		get
		{
			if (!mtext_StartCountdown)
			{
				mtext_StartCountdown = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "text_StartCountdown");
			}
			return mtext_StartCountdown;
		}
	}
	public UnityEngine.Transform cctext_StartCountdownTransform
	{
		get
		{
			if (!mtext_StartCountdownTransform)
			{
				mtext_StartCountdownTransform = cctext_StartCountdown.transform;
			}
			return mtext_StartCountdownTransform;
		}
	}
	GameObject mtext_StartCountdown = null;
	UnityEngine.Transform mtext_StartCountdownTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform cctext_StartCountdown_RectTransform
	{
		get
		{
			if (mtext_StartCountdown_RectTransform == null)
			{
				mtext_StartCountdown_RectTransform = cctext_StartCountdown.GetComponent<RectTransform>();
			}
			return mtext_StartCountdown_RectTransform;
		}
	}
	RectTransform mtext_StartCountdown_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer cctext_StartCountdown_CanvasRenderer
	{
		get
		{
			if (mtext_StartCountdown_CanvasRenderer == null)
			{
				mtext_StartCountdown_CanvasRenderer = cctext_StartCountdown.GetComponent<CanvasRenderer>();
			}
			return mtext_StartCountdown_CanvasRenderer;
		}
	}
	CanvasRenderer mtext_StartCountdown_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text cctext_StartCountdown_Text
	{
		get
		{
			if (mtext_StartCountdown_Text == null)
			{
				mtext_StartCountdown_Text = cctext_StartCountdown.GetComponent<Text>();
			}
			return mtext_StartCountdown_Text;
		}
	}
	Text mtext_StartCountdown_Text = null;

	/// <summary>
	/// Result panel holding StepResult and FinalResult. ShowWin and ShowFinalWinning show it with
	/// one of the two inside.
	/// </summary>
	public GameObject ccFinishGame
	{
		get
		{
			if (!mFinishGame)
			{
				mFinishGame = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "FinishGame");
			}
			return mFinishGame;
		}
	}
	public UnityEngine.Transform ccFinishGameTransform
	{
		get
		{
			if (!mFinishGameTransform)
			{
				mFinishGameTransform = ccFinishGame.transform;
			}
			return mFinishGameTransform;
		}
	}
	GameObject mFinishGame = null;
	UnityEngine.Transform mFinishGameTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccFinishGame_RectTransform
	{
		get
		{
			if (mFinishGame_RectTransform == null)
			{
				mFinishGame_RectTransform = ccFinishGame.GetComponent<RectTransform>();
			}
			return mFinishGame_RectTransform;
		}
	}
	RectTransform mFinishGame_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccFinishGame_CanvasRenderer
	{
		get
		{
			if (mFinishGame_CanvasRenderer == null)
			{
				mFinishGame_CanvasRenderer = ccFinishGame.GetComponent<CanvasRenderer>();
			}
			return mFinishGame_CanvasRenderer;
		}
	}
	CanvasRenderer mFinishGame_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccFinishGame_Image
	{
		get
		{
			if (mFinishGame_Image == null)
			{
				mFinishGame_Image = ccFinishGame.GetComponent<Image>();
			}
			return mFinishGame_Image;
		}
	}
	Image mFinishGame_Image = null;

	/// <summary>
	/// Per-round reward view. ShowWin shows it and ShowFinalWinning hides it.
	/// </summary>
	public GameObject ccStepResult
	{
		get
		{
			if (!mStepResult)
			{
				mStepResult = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "StepResult");
			}
			return mStepResult;
		}
	}
	public UnityEngine.Transform ccStepResultTransform
	{
		get
		{
			if (!mStepResultTransform)
			{
				mStepResultTransform = ccStepResult.transform;
			}
			return mStepResultTransform;
		}
	}
	GameObject mStepResult = null;
	UnityEngine.Transform mStepResultTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccStepResult_RectTransform
	{
		get
		{
			if (mStepResult_RectTransform == null)
			{
				mStepResult_RectTransform = ccStepResult.GetComponent<RectTransform>();
			}
			return mStepResult_RectTransform;
		}
	}
	RectTransform mStepResult_RectTransform = null;

	/// <summary>
	/// Start wires this button to btnRewardOnClick.
	/// </summary>
	public GameObject ccbtnGetAward
	{
		get
		{
			if (!mbtnGetAward)
			{
				mbtnGetAward = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnGetAward");
			}
			return mbtnGetAward;
		}
	}
	public UnityEngine.Transform ccbtnGetAwardTransform
	{
		get
		{
			if (!mbtnGetAwardTransform)
			{
				mbtnGetAwardTransform = ccbtnGetAward.transform;
			}
			return mbtnGetAwardTransform;
		}
	}
	GameObject mbtnGetAward = null;
	UnityEngine.Transform mbtnGetAwardTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnGetAward_RectTransform
	{
		get
		{
			if (mbtnGetAward_RectTransform == null)
			{
				mbtnGetAward_RectTransform = ccbtnGetAward.GetComponent<RectTransform>();
			}
			return mbtnGetAward_RectTransform;
		}
	}
	RectTransform mbtnGetAward_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnGetAward_CanvasRenderer
	{
		get
		{
			if (mbtnGetAward_CanvasRenderer == null)
			{
				mbtnGetAward_CanvasRenderer = ccbtnGetAward.GetComponent<CanvasRenderer>();
			}
			return mbtnGetAward_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnGetAward_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccbtnGetAward_Image
	{
		get
		{
			if (mbtnGetAward_Image == null)
			{
				mbtnGetAward_Image = ccbtnGetAward.GetComponent<Image>();
			}
			return mbtnGetAward_Image;
		}
	}
	Image mbtnGetAward_Image = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnGetAward_Button
	{
		get
		{
			if (mbtnGetAward_Button == null)
			{
				mbtnGetAward_Button = ccbtnGetAward.GetComponent<Button>();
			}
			return mbtnGetAward_Button;
		}
	}
	Button mbtnGetAward_Button = null;

	/// <summary>
	/// Shows the multiplied reward. ShowWin's tween rewrites it only when the needle's multiplier
	/// band changes.
	/// </summary>
	public GameObject cccoin_reward
	{
		get
		{
			if (!mcoin_reward)
			{
				mcoin_reward = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "coin_reward");
			}
			return mcoin_reward;
		}
	}
	public UnityEngine.Transform cccoin_rewardTransform
	{
		get
		{
			if (!mcoin_rewardTransform)
			{
				mcoin_rewardTransform = cccoin_reward.transform;
			}
			return mcoin_rewardTransform;
		}
	}
	GameObject mcoin_reward = null;
	UnityEngine.Transform mcoin_rewardTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform cccoin_reward_RectTransform
	{
		get
		{
			if (mcoin_reward_RectTransform == null)
			{
				mcoin_reward_RectTransform = cccoin_reward.GetComponent<RectTransform>();
			}
			return mcoin_reward_RectTransform;
		}
	}
	RectTransform mcoin_reward_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer cccoin_reward_CanvasRenderer
	{
		get
		{
			if (mcoin_reward_CanvasRenderer == null)
			{
				mcoin_reward_CanvasRenderer = cccoin_reward.GetComponent<CanvasRenderer>();
			}
			return mcoin_reward_CanvasRenderer;
		}
	}
	CanvasRenderer mcoin_reward_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text cccoin_reward_Text
	{
		get
		{
			if (mcoin_reward_Text == null)
			{
				mcoin_reward_Text = cccoin_reward.GetComponent<Text>();
			}
			return mcoin_reward_Text;
		}
	}
	Text mcoin_reward_Text = null;

	/// <summary>
	/// Needle that ShowWin swings between 90 and −90 degrees. Its angle picks the reward
	/// multiplier.
	/// </summary>
	public GameObject ccJiangLiPointer
	{
		get
		{
			if (!mJiangLiPointer)
			{
				mJiangLiPointer = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "JiangLiPointer");
			}
			return mJiangLiPointer;
		}
	}
	public UnityEngine.Transform ccJiangLiPointerTransform
	{
		get
		{
			if (!mJiangLiPointerTransform)
			{
				mJiangLiPointerTransform = ccJiangLiPointer.transform;
			}
			return mJiangLiPointerTransform;
		}
	}
	GameObject mJiangLiPointer = null;
	UnityEngine.Transform mJiangLiPointerTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccJiangLiPointer_RectTransform
	{
		get
		{
			if (mJiangLiPointer_RectTransform == null)
			{
				mJiangLiPointer_RectTransform = ccJiangLiPointer.GetComponent<RectTransform>();
			}
			return mJiangLiPointer_RectTransform;
		}
	}
	RectTransform mJiangLiPointer_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccJiangLiPointer_CanvasRenderer
	{
		get
		{
			if (mJiangLiPointer_CanvasRenderer == null)
			{
				mJiangLiPointer_CanvasRenderer = ccJiangLiPointer.GetComponent<CanvasRenderer>();
			}
			return mJiangLiPointer_CanvasRenderer;
		}
	}
	CanvasRenderer mJiangLiPointer_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccJiangLiPointer_Image
	{
		get
		{
			if (mJiangLiPointer_Image == null)
			{
				mJiangLiPointer_Image = ccJiangLiPointer.GetComponent<Image>();
			}
			return mJiangLiPointer_Image;
		}
	}
	Image mJiangLiPointer_Image = null;

	/// <summary>
	/// Start wires this button to btnCancelRewardOnClick.
	/// </summary>
	public GameObject ccbtnCancelAward
	{
		get
		{
			if (!mbtnCancelAward)
			{
				mbtnCancelAward = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnCancelAward");
			}
			return mbtnCancelAward;
		}
	}
	public UnityEngine.Transform ccbtnCancelAwardTransform
	{
		get
		{
			if (!mbtnCancelAwardTransform)
			{
				mbtnCancelAwardTransform = ccbtnCancelAward.transform;
			}
			return mbtnCancelAwardTransform;
		}
	}
	GameObject mbtnCancelAward = null;
	UnityEngine.Transform mbtnCancelAwardTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnCancelAward_RectTransform
	{
		get
		{
			if (mbtnCancelAward_RectTransform == null)
			{
				mbtnCancelAward_RectTransform = ccbtnCancelAward.GetComponent<RectTransform>();
			}
			return mbtnCancelAward_RectTransform;
		}
	}
	RectTransform mbtnCancelAward_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnCancelAward_CanvasRenderer
	{
		get
		{
			if (mbtnCancelAward_CanvasRenderer == null)
			{
				mbtnCancelAward_CanvasRenderer = ccbtnCancelAward.GetComponent<CanvasRenderer>();
			}
			return mbtnCancelAward_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnCancelAward_CanvasRenderer = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnCancelAward_Button
	{
		get
		{
			if (mbtnCancelAward_Button == null)
			{
				mbtnCancelAward_Button = ccbtnCancelAward.GetComponent<Button>();
			}
			return mbtnCancelAward_Button;
		}
	}
	Button mbtnCancelAward_Button = null;

	/// <summary>
	/// ShowWin writes RewardTime × CONST_BASIC_REWARD here, the base amount before the needle
	/// multiplier.
	/// </summary>
	public GameObject cctext_Reward
	{
		get
		{
			if (!mtext_Reward)
			{
				mtext_Reward = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "text_Reward");
			}
			return mtext_Reward;
		}
	}
	public UnityEngine.Transform cctext_RewardTransform
	{
		get
		{
			if (!mtext_RewardTransform)
			{
				mtext_RewardTransform = cctext_Reward.transform;
			}
			return mtext_RewardTransform;
		}
	}
	GameObject mtext_Reward = null;
	UnityEngine.Transform mtext_RewardTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform cctext_Reward_RectTransform
	{
		get
		{
			if (mtext_Reward_RectTransform == null)
			{
				mtext_Reward_RectTransform = cctext_Reward.GetComponent<RectTransform>();
			}
			return mtext_Reward_RectTransform;
		}
	}
	RectTransform mtext_Reward_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer cctext_Reward_CanvasRenderer
	{
		get
		{
			if (mtext_Reward_CanvasRenderer == null)
			{
				mtext_Reward_CanvasRenderer = cctext_Reward.GetComponent<CanvasRenderer>();
			}
			return mtext_Reward_CanvasRenderer;
		}
	}
	CanvasRenderer mtext_Reward_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text cctext_Reward_Text
	{
		get
		{
			if (mtext_Reward_Text == null)
			{
				mtext_Reward_Text = cctext_Reward.GetComponent<Text>();
			}
			return mtext_Reward_Text;
		}
	}
	Text mtext_Reward_Text = null;

	/// <summary>
	/// Final view that ShowFinalWinning shows in place of StepResult.
	/// </summary>
	public GameObject ccFinalResult
	{
		get
		{
			if (!mFinalResult)
			{
				mFinalResult = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "FinalResult");
			}
			return mFinalResult;
		}
	}
	public UnityEngine.Transform ccFinalResultTransform
	{
		get
		{
			if (!mFinalResultTransform)
			{
				mFinalResultTransform = ccFinalResult.transform;
			}
			return mFinalResultTransform;
		}
	}
	GameObject mFinalResult = null;
	UnityEngine.Transform mFinalResultTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccFinalResult_RectTransform
	{
		get
		{
			if (mFinalResult_RectTransform == null)
			{
				mFinalResult_RectTransform = ccFinalResult.GetComponent<RectTransform>();
			}
			return mFinalResult_RectTransform;
		}
	}
	RectTransform mFinalResult_RectTransform = null;

	/// <summary>
	/// Start wires this button to BtnFinalRewardOnClick.
	/// </summary>
	public GameObject ccbtnGetFinalReward
	{
		get
		{
			if (!mbtnGetFinalReward)
			{
				mbtnGetFinalReward = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnGetFinalReward");
			}
			return mbtnGetFinalReward;
		}
	}
	public UnityEngine.Transform ccbtnGetFinalRewardTransform
	{
		get
		{
			if (!mbtnGetFinalRewardTransform)
			{
				mbtnGetFinalRewardTransform = ccbtnGetFinalReward.transform;
			}
			return mbtnGetFinalRewardTransform;
		}
	}
	GameObject mbtnGetFinalReward = null;
	UnityEngine.Transform mbtnGetFinalRewardTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnGetFinalReward_RectTransform
	{
		get
		{
			if (mbtnGetFinalReward_RectTransform == null)
			{
				mbtnGetFinalReward_RectTransform = ccbtnGetFinalReward.GetComponent<RectTransform>();
			}
			return mbtnGetFinalReward_RectTransform;
		}
	}
	RectTransform mbtnGetFinalReward_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnGetFinalReward_CanvasRenderer
	{
		get
		{
			if (mbtnGetFinalReward_CanvasRenderer == null)
			{
				mbtnGetFinalReward_CanvasRenderer = ccbtnGetFinalReward.GetComponent<CanvasRenderer>();
			}
			return mbtnGetFinalReward_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnGetFinalReward_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccbtnGetFinalReward_Image
	{
		get
		{
			if (mbtnGetFinalReward_Image == null)
			{
				mbtnGetFinalReward_Image = ccbtnGetFinalReward.GetComponent<Image>();
			}
			return mbtnGetFinalReward_Image;
		}
	}
	Image mbtnGetFinalReward_Image = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnGetFinalReward_Button
	{
		get
		{
			if (mbtnGetFinalReward_Button == null)
			{
				mbtnGetFinalReward_Button = ccbtnGetFinalReward.GetComponent<Button>();
			}
			return mbtnGetFinalReward_Button;
		}
	}
	Button mbtnGetFinalReward_Button = null;

	/// <summary>
	/// ShowFinalWinning writes GameSetting.CONST_FINAL_REWARD here.
	/// </summary>
	public GameObject cccoin_reward2
	{
		get
		{
			if (!mcoin_reward2)
			{
				mcoin_reward2 = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "coin_reward2");
			}
			return mcoin_reward2;
		}
	}
	public UnityEngine.Transform cccoin_reward2Transform
	{
		get
		{
			if (!mcoin_reward2Transform)
			{
				mcoin_reward2Transform = cccoin_reward2.transform;
			}
			return mcoin_reward2Transform;
		}
	}
	GameObject mcoin_reward2 = null;
	UnityEngine.Transform mcoin_reward2Transform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform cccoin_reward2_RectTransform
	{
		get
		{
			if (mcoin_reward2_RectTransform == null)
			{
				mcoin_reward2_RectTransform = cccoin_reward2.GetComponent<RectTransform>();
			}
			return mcoin_reward2_RectTransform;
		}
	}
	RectTransform mcoin_reward2_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer cccoin_reward2_CanvasRenderer
	{
		get
		{
			if (mcoin_reward2_CanvasRenderer == null)
			{
				mcoin_reward2_CanvasRenderer = cccoin_reward2.GetComponent<CanvasRenderer>();
			}
			return mcoin_reward2_CanvasRenderer;
		}
	}
	CanvasRenderer mcoin_reward2_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text cccoin_reward2_Text
	{
		get
		{
			if (mcoin_reward2_Text == null)
			{
				mcoin_reward2_Text = cccoin_reward2.GetComponent<Text>();
			}
			return mcoin_reward2_Text;
		}
	}
	Text mcoin_reward2_Text = null;

	/// <summary>
	/// Start wires this button to BtnCancelFinalReward.
	/// </summary>
	public GameObject ccbtnCancelFinalAward
	{
		get
		{
			if (!mbtnCancelFinalAward)
			{
				mbtnCancelFinalAward = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnCancelFinalAward");
			}
			return mbtnCancelFinalAward;
		}
	}
	public UnityEngine.Transform ccbtnCancelFinalAwardTransform
	{
		get
		{
			if (!mbtnCancelFinalAwardTransform)
			{
				mbtnCancelFinalAwardTransform = ccbtnCancelFinalAward.transform;
			}
			return mbtnCancelFinalAwardTransform;
		}
	}
	GameObject mbtnCancelFinalAward = null;
	UnityEngine.Transform mbtnCancelFinalAwardTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnCancelFinalAward_RectTransform
	{
		get
		{
			if (mbtnCancelFinalAward_RectTransform == null)
			{
				mbtnCancelFinalAward_RectTransform = ccbtnCancelFinalAward.GetComponent<RectTransform>();
			}
			return mbtnCancelFinalAward_RectTransform;
		}
	}
	RectTransform mbtnCancelFinalAward_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnCancelFinalAward_CanvasRenderer
	{
		get
		{
			if (mbtnCancelFinalAward_CanvasRenderer == null)
			{
				mbtnCancelFinalAward_CanvasRenderer = ccbtnCancelFinalAward.GetComponent<CanvasRenderer>();
			}
			return mbtnCancelFinalAward_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnCancelFinalAward_CanvasRenderer = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnCancelFinalAward_Button
	{
		get
		{
			if (mbtnCancelFinalAward_Button == null)
			{
				mbtnCancelFinalAward_Button = ccbtnCancelFinalAward.GetComponent<Button>();
			}
			return mbtnCancelFinalAward_Button;
		}
	}
	Button mbtnCancelFinalAward_Button = null;

	/// <summary>
	/// Panel shown by ShowFailed; the skip handlers and mode INIT screens hide it.
	/// </summary>
	public GameObject ccFailed
	{
		get
		{
			if (!mFailed)
			{
				mFailed = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Failed");
			}
			return mFailed;
		}
	}
	public UnityEngine.Transform ccFailedTransform
	{
		get
		{
			if (!mFailedTransform)
			{
				mFailedTransform = ccFailed.transform;
			}
			return mFailedTransform;
		}
	}
	GameObject mFailed = null;
	UnityEngine.Transform mFailedTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccFailed_RectTransform
	{
		get
		{
			if (mFailed_RectTransform == null)
			{
				mFailed_RectTransform = ccFailed.GetComponent<RectTransform>();
			}
			return mFailed_RectTransform;
		}
	}
	RectTransform mFailed_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccFailed_CanvasRenderer
	{
		get
		{
			if (mFailed_CanvasRenderer == null)
			{
				mFailed_CanvasRenderer = ccFailed.GetComponent<CanvasRenderer>();
			}
			return mFailed_CanvasRenderer;
		}
	}
	CanvasRenderer mFailed_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccFailed_Image
	{
		get
		{
			if (mFailed_Image == null)
			{
				mFailed_Image = ccFailed.GetComponent<Image>();
			}
			return mFailed_Image;
		}
	}
	Image mFailed_Image = null;

	/// <summary>
	/// Start wires this button to SkipFail, while btnSkipRoundOnClick belongs to btnSkipPuzzel.
	/// </summary>
	public GameObject ccbtnSkipRound
	{
		get
		{
			if (!mbtnSkipRound)
			{
				mbtnSkipRound = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnSkipRound");
			}
			return mbtnSkipRound;
		}
	}
	public UnityEngine.Transform ccbtnSkipRoundTransform
	{
		get
		{
			if (!mbtnSkipRoundTransform)
			{
				mbtnSkipRoundTransform = ccbtnSkipRound.transform;
			}
			return mbtnSkipRoundTransform;
		}
	}
	GameObject mbtnSkipRound = null;
	UnityEngine.Transform mbtnSkipRoundTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnSkipRound_RectTransform
	{
		get
		{
			if (mbtnSkipRound_RectTransform == null)
			{
				mbtnSkipRound_RectTransform = ccbtnSkipRound.GetComponent<RectTransform>();
			}
			return mbtnSkipRound_RectTransform;
		}
	}
	RectTransform mbtnSkipRound_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnSkipRound_CanvasRenderer
	{
		get
		{
			if (mbtnSkipRound_CanvasRenderer == null)
			{
				mbtnSkipRound_CanvasRenderer = ccbtnSkipRound.GetComponent<CanvasRenderer>();
			}
			return mbtnSkipRound_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnSkipRound_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccbtnSkipRound_Image
	{
		get
		{
			if (mbtnSkipRound_Image == null)
			{
				mbtnSkipRound_Image = ccbtnSkipRound.GetComponent<Image>();
			}
			return mbtnSkipRound_Image;
		}
	}
	Image mbtnSkipRound_Image = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnSkipRound_Button
	{
		get
		{
			if (mbtnSkipRound_Button == null)
			{
				mbtnSkipRound_Button = ccbtnSkipRound.GetComponent<Button>();
			}
			return mbtnSkipRound_Button;
		}
	}
	Button mbtnSkipRound_Button = null;

	/// <summary>
	/// Start wires this button to btnCancelSkipOnClick.
	/// </summary>
	public GameObject ccbtnCancelSkip
	{
		get
		{
			if (!mbtnCancelSkip)
			{
				mbtnCancelSkip = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnCancelSkip");
			}
			return mbtnCancelSkip;
		}
	}
	public UnityEngine.Transform ccbtnCancelSkipTransform
	{
		get
		{
			if (!mbtnCancelSkipTransform)
			{
				mbtnCancelSkipTransform = ccbtnCancelSkip.transform;
			}
			return mbtnCancelSkipTransform;
		}
	}
	GameObject mbtnCancelSkip = null;
	UnityEngine.Transform mbtnCancelSkipTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnCancelSkip_RectTransform
	{
		get
		{
			if (mbtnCancelSkip_RectTransform == null)
			{
				mbtnCancelSkip_RectTransform = ccbtnCancelSkip.GetComponent<RectTransform>();
			}
			return mbtnCancelSkip_RectTransform;
		}
	}
	RectTransform mbtnCancelSkip_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnCancelSkip_CanvasRenderer
	{
		get
		{
			if (mbtnCancelSkip_CanvasRenderer == null)
			{
				mbtnCancelSkip_CanvasRenderer = ccbtnCancelSkip.GetComponent<CanvasRenderer>();
			}
			return mbtnCancelSkip_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnCancelSkip_CanvasRenderer = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnCancelSkip_Button
	{
		get
		{
			if (mbtnCancelSkip_Button == null)
			{
				mbtnCancelSkip_Button = ccbtnCancelSkip.GetComponent<Button>();
			}
			return mbtnCancelSkip_Button;
		}
	}
	Button mbtnCancelSkip_Button = null;

	public GameObject ccbtnHome
	{
		get
		{
			if (!mbtnHome)
			{
				mbtnHome = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "btnHome");
			}
			return mbtnHome;
		}
	}
	public UnityEngine.Transform ccbtnHomeTransform
	{
		get
		{
			if (!mbtnHomeTransform)
			{
				mbtnHomeTransform = ccbtnHome.transform;
			}
			return mbtnHomeTransform;
		}
	}
	GameObject mbtnHome = null;
	UnityEngine.Transform mbtnHomeTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccbtnHome_RectTransform
	{
		get
		{
			if (mbtnHome_RectTransform == null)
			{
				mbtnHome_RectTransform = ccbtnHome.GetComponent<RectTransform>();
			}
			return mbtnHome_RectTransform;
		}
	}
	RectTransform mbtnHome_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccbtnHome_CanvasRenderer
	{
		get
		{
			if (mbtnHome_CanvasRenderer == null)
			{
				mbtnHome_CanvasRenderer = ccbtnHome.GetComponent<CanvasRenderer>();
			}
			return mbtnHome_CanvasRenderer;
		}
	}
	CanvasRenderer mbtnHome_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccbtnHome_Image
	{
		get
		{
			if (mbtnHome_Image == null)
			{
				mbtnHome_Image = ccbtnHome.GetComponent<Image>();
			}
			return mbtnHome_Image;
		}
	}
	Image mbtnHome_Image = null;
	
	/// <summary>
	///  Button类成员变量
	/// </summary>
	public UnityEngine.UI.Button ccbtnHome_Button
	{
		get
		{
			if (mbtnHome_Button == null)
			{
				mbtnHome_Button = ccbtnHome.GetComponent<Button>();
			}
			return mbtnHome_Button;
		}
	}
	Button mbtnHome_Button = null;

	/// <summary>
	/// Coin balance panel, shown on the win and final screens and hidden on mode init, fail and
	/// skip.
	/// </summary>
	public GameObject ccGold
	{
		get
		{
			if (!mGold)
			{
				mGold = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "Gold");
			}
			return mGold;
		}
	}
	public UnityEngine.Transform ccGoldTransform
	{
		get
		{
			if (!mGoldTransform)
			{
				mGoldTransform = ccGold.transform;
			}
			return mGoldTransform;
		}
	}
	GameObject mGold = null;
	UnityEngine.Transform mGoldTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform ccGold_RectTransform
	{
		get
		{
			if (mGold_RectTransform == null)
			{
				mGold_RectTransform = ccGold.GetComponent<RectTransform>();
			}
			return mGold_RectTransform;
		}
	}
	RectTransform mGold_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer ccGold_CanvasRenderer
	{
		get
		{
			if (mGold_CanvasRenderer == null)
			{
				mGold_CanvasRenderer = ccGold.GetComponent<CanvasRenderer>();
			}
			return mGold_CanvasRenderer;
		}
	}
	CanvasRenderer mGold_CanvasRenderer = null;
	
	/// <summary>
	///  Image类成员变量
	/// </summary>
	public UnityEngine.UI.Image ccGold_Image
	{
		get
		{
			if (mGold_Image == null)
			{
				mGold_Image = ccGold.GetComponent<Image>();
			}
			return mGold_Image;
		}
	}
	Image mGold_Image = null;

	/// <summary>
	/// Refreshed from GameSetting.GetPlayerGoldStr by ShowWin, ShowFailed and UpdateCoins.
	/// </summary>
	public GameObject cctext_gold
	{
		get
		{
			if (!mtext_gold)
			{
				mtext_gold = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "text_gold");
			}
			return mtext_gold;
		}
	}
	public UnityEngine.Transform cctext_goldTransform
	{
		get
		{
			if (!mtext_goldTransform)
			{
				mtext_goldTransform = cctext_gold.transform;
			}
			return mtext_goldTransform;
		}
	}
	GameObject mtext_gold = null;
	UnityEngine.Transform mtext_goldTransform = null;
	
	/// <summary>
	///  RectTransform类成员变量
	/// </summary>
	public UnityEngine.RectTransform cctext_gold_RectTransform
	{
		get
		{
			if (mtext_gold_RectTransform == null)
			{
				mtext_gold_RectTransform = cctext_gold.GetComponent<RectTransform>();
			}
			return mtext_gold_RectTransform;
		}
	}
	RectTransform mtext_gold_RectTransform = null;
	
	/// <summary>
	///  CanvasRenderer类成员变量
	/// </summary>
	public UnityEngine.CanvasRenderer cctext_gold_CanvasRenderer
	{
		get
		{
			if (mtext_gold_CanvasRenderer == null)
			{
				mtext_gold_CanvasRenderer = cctext_gold.GetComponent<CanvasRenderer>();
			}
			return mtext_gold_CanvasRenderer;
		}
	}
	CanvasRenderer mtext_gold_CanvasRenderer = null;
	
	/// <summary>
	///  Text类成员变量
	/// </summary>
	public UnityEngine.UI.Text cctext_gold_Text
	{
		get
		{
			if (mtext_gold_Text == null)
			{
				mtext_gold_Text = cctext_gold.GetComponent<Text>();
			}
			return mtext_gold_Text;
		}
	}
	Text mtext_gold_Text = null;

	public GameObject ccCoinEffect
	{
		get
		{
			if (!mCoinEffect)
			{
				// ShowCoinEffect switches this object on for 1.3 seconds of scaled time and then
				// off again.
				mCoinEffect = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "CoinEffect");
			}
			return mCoinEffect;
		}
	}
	public UnityEngine.Transform ccCoinEffectTransform
	{
		get
		{
			if (!mCoinEffectTransform)
			{
				mCoinEffectTransform = ccCoinEffect.transform;
			}
			return mCoinEffectTransform;
		}
	}
	GameObject mCoinEffect = null;
	UnityEngine.Transform mCoinEffectTransform = null;
	
	/// <summary>
	///  Transform类成员变量
	/// </summary>
	public UnityEngine.Transform ccCoinEffect_Transform
	{
		get
		{
			if (mCoinEffect_Transform == null)
			{
				mCoinEffect_Transform = ccCoinEffect.GetComponent<Transform>();
			}
			return mCoinEffect_Transform;
		}
	}
	Transform mCoinEffect_Transform = null;
	
	/// <summary>
	///  ParticleSystem类成员变量
	/// </summary>
	public UnityEngine.ParticleSystem ccCoinEffect_ParticleSystem
	{
		get
		{
			if (mCoinEffect_ParticleSystem == null)
			{
				mCoinEffect_ParticleSystem = ccCoinEffect.GetComponent<ParticleSystem>();
			}
			return mCoinEffect_ParticleSystem;
		}
	}
	ParticleSystem mCoinEffect_ParticleSystem = null;
	
	/// <summary>
	///  ParticleSystemRenderer类成员变量
	/// </summary>
	public UnityEngine.ParticleSystemRenderer ccCoinEffect_ParticleSystemRenderer
	{
		get
		{
			if (mCoinEffect_ParticleSystemRenderer == null)
			{
				mCoinEffect_ParticleSystemRenderer = ccCoinEffect.GetComponent<ParticleSystemRenderer>();
			}
			return mCoinEffect_ParticleSystemRenderer;
		}
	}
	ParticleSystemRenderer mCoinEffect_ParticleSystemRenderer = null;
	
	/// <summary>
	///  Animator类成员变量
	/// </summary>
	public UnityEngine.Animator ccCoinEffect_Animator
	{
		get
		{
			if (mCoinEffect_Animator == null)
			{
				mCoinEffect_Animator = ccCoinEffect.GetComponent<Animator>();
			}
			return mCoinEffect_Animator;
		}
	}
	Animator mCoinEffect_Animator = null;

	public GameObject ccjinbi
	{
		get
		{
			if (!mjinbi)
			{
				mjinbi = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "jinbi");
			}
			return mjinbi;
		}
	}
	public UnityEngine.Transform ccjinbiTransform
	{
		get
		{
			if (!mjinbiTransform)
			{
				mjinbiTransform = ccjinbi.transform;
			}
			return mjinbiTransform;
		}
	}
	GameObject mjinbi = null;
	UnityEngine.Transform mjinbiTransform = null;
	
	/// <summary>
	///  Transform类成员变量
	/// </summary>
	public UnityEngine.Transform ccjinbi_Transform
	{
		get
		{
			if (mjinbi_Transform == null)
			{
				mjinbi_Transform = ccjinbi.GetComponent<Transform>();
			}
			return mjinbi_Transform;
		}
	}
	Transform mjinbi_Transform = null;
	
	/// <summary>
	///  ParticleSystem类成员变量
	/// </summary>
	public UnityEngine.ParticleSystem ccjinbi_ParticleSystem
	{
		get
		{
			if (mjinbi_ParticleSystem == null)
			{
				mjinbi_ParticleSystem = ccjinbi.GetComponent<ParticleSystem>();
			}
			return mjinbi_ParticleSystem;
		}
	}
	ParticleSystem mjinbi_ParticleSystem = null;
	
	/// <summary>
	///  ParticleSystemRenderer类成员变量
	/// </summary>
	public UnityEngine.ParticleSystemRenderer ccjinbi_ParticleSystemRenderer
	{
		get
		{
			if (mjinbi_ParticleSystemRenderer == null)
			{
				mjinbi_ParticleSystemRenderer = ccjinbi.GetComponent<ParticleSystemRenderer>();
			}
			return mjinbi_ParticleSystemRenderer;
		}
	}
	ParticleSystemRenderer mjinbi_ParticleSystemRenderer = null;

	public GameObject ccfeng
	{
		get
		{
			if (!mfeng)
			{
				mfeng = WJUtils.FindGameObjectByNameInAllChildren(gameObject, "feng");
			}
			return mfeng;
		}
	}
	public UnityEngine.Transform ccfengTransform
	{
		get
		{
			if (!mfengTransform)
			{
				mfengTransform = ccfeng.transform;
			}
			return mfengTransform;
		}
	}
	GameObject mfeng = null;
	UnityEngine.Transform mfengTransform = null;
	
	/// <summary>
	///  Transform类成员变量
	/// </summary>
	public UnityEngine.Transform ccfeng_Transform
	{
		get
		{
			if (mfeng_Transform == null)
			{
				mfeng_Transform = ccfeng.GetComponent<Transform>();
			}
			return mfeng_Transform;
		}
	}
	Transform mfeng_Transform = null;
	
	/// <summary>
	///  ParticleSystemForceField类成员变量
	/// </summary>
	public UnityEngine.ParticleSystemForceField ccfeng_ParticleSystemForceField
	{
		get
		{
			if (mfeng_ParticleSystemForceField == null)
			{
				// Exposes a ParticleSystemForceField and, below, a BoxCollider from the same
				// object. Each accessor yields null if that component is absent.
				mfeng_ParticleSystemForceField = ccfeng.GetComponent<ParticleSystemForceField>();
			}
			return mfeng_ParticleSystemForceField;
		}
	}
	ParticleSystemForceField mfeng_ParticleSystemForceField = null;
	
	/// <summary>
	///  BoxCollider类成员变量
	/// </summary>
	public UnityEngine.BoxCollider ccfeng_BoxCollider
	{
		get
		{
			if (mfeng_BoxCollider == null)
			{
				mfeng_BoxCollider = ccfeng.GetComponent<BoxCollider>();
			}
			return mfeng_BoxCollider;
		}
	}
	BoxCollider mfeng_BoxCollider = null;

	/// <summary>
	/// Multicast delegate that Update invokes every frame. Events append to it with +=.
	/// ShowCommonGameUI, ShowTapSpeed, MODE1_END, MODE3_END and SMASHWALL_FINISH drop the whole
	/// chain by assigning null.
	/// </summary>
	Action fixUpdateAction;
	Action StartCountDown;
	/// <summary>
	/// Seconds elapsed in the current letter or tap phase, grown by Time.deltaTime in a delegate;
	/// the speed and fill formulas divide by it. PREPARETOSTART sets it to 3, but CountDownStart
	/// counts with its own local.
	/// </summary>
	float CountDown;
	/// <summary>
	/// Taps in the current tap phase, reset by ShowTapSpeed and SMASHWALL_FINISH.
	/// </summary>
	float TapCount;
	/// <summary>
	/// Letter buttons that loadWord spawned last; it destroys them before spawning the next set.
	/// </summary>
	List<GameObject> inputList;
	/// <summary>
	/// The looping needle tween from ShowWin. It is killed before a new one starts and by the
	/// reward buttons.
	/// </summary>
	DG.Tweening.Tweener GoldTweener;
	/// <summary>
	/// Mode 2 pointer moves, one slot per player index 0–3. A slot is emptied when its tween
	/// completes or is replaced.
	/// </summary>
	DG.Tweening.Tweener[] PointerTweenerArr;
	/// <summary>
	/// Reward coefficient. It is 1 after each mode INIT and is replaced on win from args[0] and,
	/// for TypeRun rounds, by a table value.
	/// </summary>
	private float RewardTime = 1;
	/// <summary>
	/// Holds what AdsManager.ShowRewardAds returned. While it is true, the reward and skip handlers
	/// return at once, so a second request is not made.
	/// </summary>
	private bool rewardClickResponse;

	/// <summary>
	/// Runs before Start, so inputList exists before any loadWord call.
	/// </summary>
	public void Awake()
	{
		// DontDestroyOnLoad on a component keeps its GameObject across scene loads, so this view
		// outlives the GameScene reloads that the final and skip handlers start.
		DontDestroyOnLoad(this);
		inputList = new List<GameObject>();
	}

	/// <summary>
	/// Entry point for every registered event. args is a per-event object array, and each cast
	/// below unboxes it, so a value of any other boxed type throws InvalidCastException. Events
	/// with no case here, such as EVENT_WINNING_END, change nothing.
	/// </summary>
	public void ReceiveEvents(GameEvents eventName, object[] args = null)
	{
		switch (eventName)
		{
		case GameEvents.EVENT_GAME_PREPARETOSTART:
			// Sets the CountDown field only; the 3-2-1 on screen comes from CountDownStart's own
			// counter.
			CountDown = 3;
			AdsManager.ShowBanner();
			cctext_StartCountdown.SetActive(true);
			// CountDownStart shows each number for one second and then dispatches
			// EVENT_GAME_READYTOSTART.
			StartCoroutine(CountDownStart());
			break;

		case GameEvents.EVENT_GAMEMODE1_INIT:
			// ShowMode1UI resets the clock, needle, pointers and fixUpdateAction chain before this
			// round's state is set.
			ShowMode1UI();
			rewardClickResponse = false;
			// A new round starts at coefficient 1, and only a win overwrites it. The
			// anchoredPosition set below is the start point that START later lifts by 651.
			RewardTime = 1f;
			//default
			ccInput_RectTransform.anchoredPosition = new Vector3(0, -325);

			// Must run after ShowMode1UI, because ShowCommonGameUI clears this list. The result
			// is the local player plus three opponents, which is the four entries UpdateRank
			// reads.
			MatchPlayerDataList.Clear();
			MatchPlayerDataList.Add(PlayersController.MyData);
			MatchPlayerDataList.AddRange(PlayersController.GetFirst3Player());

			// No progress has arrived yet, so UpdateRank orders by the Rank each PlayerData
			// already carries and writes the four labels.
			UpdateRank();
			break;

		case GameEvents.EVENT_GAMEMODE1_START:
			{
				// The clock restarts at START, so the speed formula measures only the time since
				// the letters appeared.
				CountDown = 0;
				ccSpeedPointerTransform.localRotation = Quaternion.Euler(0, 0, 80); 
				// Grows CountDown each frame by scaled time until MODE1_END clears the chain.
				fixUpdateAction += () =>
				{
					CountDown += Time.deltaTime;
				};
				// args[0] goes through ToString, so any value works; its characters become the
				// letter set.
				char[] charToStart = args[0].ToString().ToCharArray();
				// Fisher–Yates shuffle: from the last index down to 1, each position swaps with a
				// random index in 0..i. Random.Range(int, int) excludes its maximum, hence i + 1.
				// For 'ABC', i = 2 swaps with one of 0–2, then i = 1 swaps with 0 or 1. Strings of
				// length 0 or 1 skip the loop.
				for (int i = charToStart.Length - 1; i > 0; i--)
				{
					int j = UnityEngine.Random.Range(0, i + 1);
					char c = charToStart[i];
					charToStart[i] = charToStart[j];
					charToStart[j] = c;
				}
				var str = new string(charToStart);
				// The start Y comes from the current localPosition, so the slide is relative to
				// wherever the panel sits.
				var target = ccInput_RectTransform.localPosition.y;
				ccInput.gameObject.SetActive(true);

				// Slides the letter panel up 651 units in 0.3 s, fast at first and then easing
				// out.
				ccInput_RectTransform.DOLocalMoveY(target + 651, 0.3f).SetEase(Ease.OutCirc);
				AdsManager.HideBanner();
				// Spawns one button per shuffled letter, replacing the previous word's buttons.
				loadWord(str);
			}
			break;

		case GameEvents.EVENT_GAMEMODE1_END:
			// Dropping the chain stops the clock and every needle delegate at once.
			fixUpdateAction = null;
			break;

		case GameEvents.EVENT_GAMEMODE1_STATISUPDATE:
			{
				// args[0] is the player index and args[1] its progress as a boxed float. The Lerp
				// below clamps progress to 0–1.
				var idx = (int)args[0];
				var progress = (float)args[1];

				// The index must match some entry's GameRank.Index. Find returns null otherwise,
				// and the assignment throws NullReferenceException.
				MatchPlayerDataList.Find(a => a.GameRank.Index == idx).GameRank.Progress = progress;
				Transform target;
				// Index 0 maps to the local player's pointer and 1–3 to the opponents. Any other
				// index falls back to the local player's pointer.
				switch (idx)
				{
				case 0:
					target = ccPlayerPointer_SelfTransform;
					break;
				case 1:
					target = ccPlayerPointer_1Transform;
					break;
				case 2:
					target = ccPlayerPointer_2Transform;
					break;
				case 3:
					target = ccPlayerPointer_3Transform;
					break;
				default:
					target = ccPlayerPointer_SelfTransform;
					break;
				}

				// X runs from −178.2 at progress 0 to 137 at 1; at 0.5 it is −178.2 + 0.5 × 315.2
				// = −20.6. Y stays at −14.4, the value ShowCommonGameUI resets to.
				target.localPosition = new Vector3(Mathf.Lerp(-178.2f, 137, progress), -14.4f, 0);
				// Re-ranks all players by their stored progress and refreshes the labels.
				UpdateGameRank(idx);
			}
			break;
		case GameEvents.EVENT_GAMEMODE1_TYPECORRECT:
			{
				// args[0] is the number of letters entered so far, captured by the closure below.
				int inputCount = (int)args[0];
				// Appends a new delegate on each correct entry without removing older ones. All of
				// them run each frame in order, so the most recent one sets the final angle.
				// Example: 10 letters after 5 s gives speed 10 / 5 × 3 = 6 and an angle of 80 −
				// 199.8 = −119.8 degrees.
				fixUpdateAction += () =>
				{
					// int divided by float is float division, so nothing is truncated: 7 letters
					// in 2 s gives 3.5.
					float speed = inputCount / CountDown;
					speed *= 3;
					ccSpeedPointerTransform.localRotation = Quaternion.Euler(0, 0, 80 - (speed * 33.3f));
				};
				break;
			}
		case GameEvents.EVENT_GAMEMODE2_INIT:
			// ShowMode2UI repeats mode 1's reset and then hides the speed container.
			ShowMode2UI();
			rewardClickResponse = false;
			RewardTime = 1f;
			//default
			ccInput_RectTransform.anchoredPosition = new Vector3(0, -325);

			// Same rebuild as in mode 1: the local player followed by three opponents from
			// PlayersController.
			MatchPlayerDataList.Clear();
			MatchPlayerDataList.Add(PlayersController.MyData);
			MatchPlayerDataList.AddRange(PlayersController.GetFirst3Player());

			UpdateRank();
			break;

		case GameEvents.EVENT_GAMEMODE2_START:
			{
				// Only when args[1] is 1 does this hide the banner, reset the clock, slide the
				// panel in and reset the needle. Other values just load the next shuffled word
				// while the clock keeps running.
				if ((int)args[1] == 1)
				{
					AdsManager.HideBanner();
					CountDown = 0;
					var target = ccInput_RectTransform.localPosition.y;
					ccInput.gameObject.SetActive(true);

					ccInput_RectTransform.DOLocalMoveY(target + 651, 0.3f).SetEase(Ease.OutCirc);
					ccSpeedPointerTransform.localRotation = Quaternion.Euler(0, 0, 80);
					fixUpdateAction += () =>
					{
						CountDown += Time.deltaTime;
					};
				}
				// The same shuffle as in mode 1, applied to every word in this mode.
				char[] charToStart = args[0].ToString().ToCharArray();
				for (int i = charToStart.Length - 1; i > 0; i--)
				{
					int j = UnityEngine.Random.Range(0, i + 1);
					char c = charToStart[i];
					charToStart[i] = charToStart[j];
					charToStart[j] = c;
				}
				var str = new string(charToStart);
				loadWord(str);
			}
			break;
		case GameEvents.EVENT_GAMEMODE2_TYPECORRECT:
			{
				// Mode 2 carries the letter count in args[1], not args[0].
				int inputCount = (int)args[1];
				fixUpdateAction += () =>
				{
					float speed = inputCount / CountDown;
					// Factor 4 here, against 3 in mode 1, so the same rate turns the needle
					// further: 10 letters in 5 s gives 8 and 80 − 266.4 = −186.4 degrees.
					speed *= 4;
					ccSpeedPointerTransform.localRotation = Quaternion.Euler(0, 0, 80 - (speed * 33.3f));
				};
				break;
			}

		case GameEvents.EVENT_GAMEMODE2_SMASHWALL_BEGIN:
			// The tap phase keeps its own clock, starting from zero.
			CountDown = 0;
			// ShowTapSpeed sets fixUpdateAction to null, so it must run before the += below;
			// otherwise it would remove the new delegate.
			ShowTapSpeed();
			ccInput.SetActive(false);
			ccInputSpeed.SetActive(false);
			fixUpdateAction += () =>
			{
				CountDown += Time.deltaTime;
				// Gauge = taps ÷ (8 × elapsed seconds, counting at least 1 second), capped at 1.
				// Four taps in the first second give 0.5, and 16 taps after 2 seconds fill it.
				ccimgTapSpeedUp_Image.fillAmount = Mathf.Min(TapCount / (Mathf.Max(CountDown, 1) * 8), 1);
			};
			break;

		case GameEvents.EVENT_GAMEMODE2_SMASHWALL_FINISH:
			// Hides the tap button with the rest of the round UI, then clears the clock and the
			// tap count for the next phase.
			HideALLGameUI();
			fixUpdateAction = null;
			CountDown = 0;
			TapCount = 0;
			break;

		case GameEvents.EVENT_GAMEMODE2_PLAYERSTARTROUND:
			{
				// args[0] is the player index and args[1] an integer progress step, both boxed
				// ints.
				var PlayerIdx = (int)args[0];
				var progress = (int)args[1];
				// challenge, read from the "2" entry of GameTemplate, is the number of equal steps
				// the pointer track is divided into.
				int challenge = GameTemplate.Dic()["2"].challenge;

				// The int progress is stored into GameRank.Progress, so ranks in this mode compare
				// step counts rather than 0–1 fractions.
				MatchPlayerDataList.Find(a => a.GameRank.Index == PlayerIdx).GameRank.Progress = progress;
				// Once progress + 1 passes challenge, no new move starts, and the pointer stays
				// where its last tween left it.
				if (progress + 1 <= challenge)
				{
					// Created on first use with four slots. PlayerIdx indexes it directly, so
					// values outside 0–3 throw IndexOutOfRangeException.
					if (PointerTweenerArr == null || PointerTweenerArr.Length < 4)
					{
						PointerTweenerArr = new DG.Tweening.Tweener[4];
					}
					// A move still running for this player is killed, so two tweens never drive
					// the same pointer.
					if (PointerTweenerArr[PlayerIdx] != null)
					{
						PointerTweenerArr[PlayerIdx].Kill();
						PointerTweenerArr[PlayerIdx] = null;
					}
					Transform target;
					switch (PlayerIdx)
					{
					case 0:
						target = ccPlayerPointer_SelfTransform;
						break;
					case 1:
						target = ccPlayerPointer_1Transform;
						break;
					case 2:
						target = ccPlayerPointer_2Transform;
						break;
					case 3:
						target = ccPlayerPointer_3Transform;
						break;
					default:
						target = ccPlayerPointer_SelfTransform;
						break;
					}
					// Moves to the end of step progress + 1 over 10 seconds, each step spanning
					// 315.2 / challenge. With challenge 4 and progress 1 the target is −178.2 + 2
					// × 78.8 = −20.6, and step 4 ends at 137, the same end as mode 1's Lerp.
					PointerTweenerArr[PlayerIdx] = target
						.DOLocalMoveX(-178.2f + (progress + 1) * (315.2f / challenge), 10f);
					PointerTweenerArr[PlayerIdx].SetEase(Ease.Linear);
					// Clears the slot when the move ends, so the next call finds no finished tween
					// to kill.
					PointerTweenerArr[PlayerIdx].onComplete = () =>
					{
						PointerTweenerArr[PlayerIdx] = null;
					};
				}

				// Ranks update even when no move starts.
				UpdateGameRank(PlayerIdx);
			}
			break;

		case GameEvents.EVENT_GAMEMODE3_INIT:
			// Mode 3 hides the banner at INIT, while modes 1 and 2 do it at START.
			AdsManager.HideBanner();
			ShowMode3UI();
			rewardClickResponse = false;
			RewardTime =1f;
			// args[0] is a boxed int start count, shown with the same size-65 suffix markup that
			// the countdown delegate uses.
			cctext_countdown_Text.text = (int)args[0] + "<size=65>秒</size>";
			break;
		case GameEvents.EVENT_GAMEMODE3_START:
			// The skip button appears only once the clock runs.
			ccbtnSkipPuzzel.gameObject.SetActive(true);
			// Each frame recomputes the seconds left as args[0] minus the current Unix time,
			// rounded to whole seconds and floored at 0; args[0] must be a boxed long. A target 90
			// seconds ahead reads 90, then 89 a second later, and 0 from the target on.
			fixUpdateAction += () =>
			{
				//args[0]为目标时间
				var nowtime = Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
				var leftTime = Math.Max((long)args[0] - nowtime, 0);
				cctext_countdown_Text.text = leftTime + "<size=65>秒</size>";
			};
			break;
		case GameEvents.EVENT_GAMEMODE3_END:
			// Stops the countdown delegate before hiding the puzzle panel.
			fixUpdateAction = null;
			ccWordPuzzel.SetActive(false);
			break;

		case GameEvents.EVEMT_GAME_WIN:
			// The fail case makes the same call with 8004.
			WJUtils.CallAction_Void(8004, "");
			rewardClickResponse = false;
			// Without args, the coefficient keeps its INIT value of 1. With args, args[0] must be
			// a boxed float.
			if (args != null && args.Length > 0)
				RewardTime = (float)args[0];

			if (GameSetting.PlayerData_LastRoundType == GameModeType.TypeRun)
			{
				// TypeRun rounds round the value up and use it as a table key: 2.3 becomes 3, and
				// RewardTime becomes the goobal_num of game01_coefficient03. Results outside 1–6
				// keep the rounded number.
				RewardTime = Mathf.CeilToInt(RewardTime);
				switch ((int)RewardTime)
				{
				case 1:
					RewardTime = GlobalTemplate.Dic()["game01_coefficient01"].goobal_num;
					break;
				case 2:
					RewardTime = GlobalTemplate.Dic()["game01_coefficient02"].goobal_num;
					break;
				case 3:
					RewardTime = GlobalTemplate.Dic()["game01_coefficient03"].goobal_num;
					break;
				case 4:
					RewardTime = GlobalTemplate.Dic()["game01_coefficient04"].goobal_num;
					break;
				case 5:
					RewardTime = GlobalTemplate.Dic()["game01_coefficient05"].goobal_num;
					break;
				case 6:
					RewardTime = GlobalTemplate.Dic()["game01_coefficient06"].goobal_num;
					break;
				default:
					break;
				}
			}
			// Non-puzzle modes show the course ranking first and reach ShowWin 2.5 s later through
			// DelayShowWin. The word puzzle goes straight to ShowWin.
			if (GameSetting.PlayerData_LastRoundType != GameModeType.WordPuzzel)
				ShowResultRank();
			else
				ShowWin();

			AdsManager.ShowBanner();

			//字谜游戏需要刷新一下玩家
			PlayersController.ResortPlayers();
			break;

		case GameEvents.EVENT_GAME_FAILED:
			WJUtils.CallAction_Void(8004, "");
			AdsManager.ShowBanner();
			rewardClickResponse = false;
			ShowFailed();
			// Plays the fail sound with the name, loop flag, volume and delay stored in its
			// SoundTemplate entry.
			WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_fail"].Name
							, SoundTemplate.Dic()["Common:sound_fail"].IsLoop
							, SoundTemplate.Dic()["Common:sound_fail"].Volume
							, SoundTemplate.Dic()["Common:sound_fail"].Delay);
			break;
		case GameEvents.EVENT_WINNING_INIT:
			rewardClickResponse = false;
			// Clears the ad lock first, so the final reward button accepts a click.
			ShowFinalWinning();
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Sets mode 1's panels: the in-game root on, the course, gold, fail and result panels off,
	/// then the shared round reset in ShowCommonGameUI.
	/// </summary>
	void ShowMode1UI()
	{
		ccInGameTransform.gameObject.SetActive(true);
		ccFinishCourseTransform.gameObject.SetActive(false);
		ccGold.SetActive(false);
		ccFailed.SetActive(false);
		ccFinishGame.SetActive(false);
		ShowCommonGameUI();
	}

	/// <summary>
	/// Same as ShowMode1UI, then hides the speed container that ShowCommonGameUI has just shown.
	/// </summary>
	void ShowMode2UI()
	{
		ccInGameTransform.gameObject.SetActive(true);
		ccFinishCourseTransform.gameObject.SetActive(false);
		ccGold.SetActive(false);
		ccFailed.SetActive(false);
		ccFinishGame.SetActive(false);
		ShowCommonGameUI();
		ccInputSpeedTransform.gameObject.SetActive(false);
	}

	/// <summary>
	/// Builds the puzzle screen. HideALLGameUI first turns off every round element, including the
	/// word puzzle, and the lines after it turn the puzzle, the round counter and the in-game root
	/// back on.
	/// </summary>
	void ShowMode3UI()
	{
		HideALLGameUI();
		ccbtnSkipPuzzel.gameObject.SetActive(false);
		ccInGameTransform.gameObject.SetActive(true);
		ccFinishGameTransform.gameObject.SetActive(false);
		ccGold.SetActive(false);
		ccFailed.SetActive(false);
		ccWordPuzzel.SetActive(true);
		ccRoundProgress.SetActive(true);
		UpdateRound();
	}

	/// <summary>
	/// Shows rounds one-based. With PlayerData_GameRound 0 and CONST_GAME_ROUND 5, the label begins
	/// '1/', followed by 5 in colour #eeD11a and the suffix.
	/// </summary>
	void UpdateRound()
	{
		cctext_progress_Text.text = (GameSetting.PlayerData_GameRound + 1) + "/<color=#eeD11a>" + GameSetting.CONST_GAME_ROUND + "</color>轮";
	}

	/// <summary>
	/// Adds one player and keeps the list ordered by ascending Rank.
	/// </summary>
	void SetPlayerData(PlayerData data)
	{
		MatchPlayerDataList.Add(data);
		MatchPlayerDataList.Sort((a, b) => a.GameRank.Rank.CompareTo(b.GameRank.Rank));
	}

	/// <summary>
	/// Recomputes ranks from progress: the list is sorted by descending Progress, and ranks 1, 2,
	/// 3… are given in that order. Progress 0.8, 0.3, 0.5 and 0.1 become ranks 1, 3, 2 and 4.
	/// </summary>
	void UpdateGameRank(int idx)
	{
		// Comparing b to a gives descending order. List.Sort is not stable, so players with equal
		// progress can swap ranks between calls.
		MatchPlayerDataList.Sort((a, b) => b.GameRank.Progress.CompareTo(a.GameRank.Progress));
		for (int i = 0; i < MatchPlayerDataList.Count; i++)
		{
			MatchPlayerDataList[i].GameRank.Rank = i + 1;
		}
		UpdateRank();
	}

	/// <summary>
	/// Orders the list by ascending Rank and writes one label per RankText slot. The list needs at
	/// least as many entries as RankText has labels; otherwise indexing throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	void UpdateRank()
	{
		MatchPlayerDataList.Sort((a, b) => a.GameRank.Rank.CompareTo(b.GameRank.Rank));
		for (int i = 0; i < RankText.Length; i++)
		{
			// Rank 2 for a player named P2 writes '2.P2'.
			RankText[i].text = MatchPlayerDataList[i].GameRank.Rank + "." + MatchPlayerDataList[i].PlayerName;
		}
	}

	/// <summary>
	/// Shared reset for modes 1 and 2. The letter panel stays hidden until START slides it in, the
	/// tap button and the course and puzzle panels go off, and the clock, delegate chain, needle
	/// and pointers return to their start values.
	/// </summary>
	void ShowCommonGameUI()
	{
		ccInputTransform.gameObject.SetActive(false);
		ccInputSpeedTransform.gameObject.SetActive(true);
		ccProgressInfoTransform.gameObject.SetActive(true);
		ccRankInfoTransform.gameObject.SetActive(true);
		ccbtnTapSpeedUp.SetActive(false);
		ccFinishCourse.SetActive(false);
		ccWordPuzzel.gameObject.SetActive(false);
		UpdateRound();

		// Clearing the chain here also stops any needle delegate left over from the previous
		// round.
		CountDown = 0;
		fixUpdateAction = null;
		ccSpeedPointerTransform.localRotation = Quaternion.Euler(0, 0, 80);
		// Pointer moves still running from the last race are stopped, so they don't carry the
		// reset pointers on.
		if (PointerTweenerArr != null)
			foreach (DG.Tweening.Tweener pointerTweener in PointerTweenerArr) pointerTweener?.Kill();
		// All four pointers go back to the track start, X −178.2 and Y −14.4, the values mode 1's
		// Lerp uses at progress 0.
		ccPlayerPointer_SelfTransform.localPosition = new Vector3(-178.2f, -14.4f, 0);
		ccPlayerPointer_1Transform.localPosition = new Vector3(-178.2f, -14.4f, 0);
		ccPlayerPointer_2Transform.localPosition = new Vector3(-178.2f, -14.4f, 0);
		ccPlayerPointer_3Transform.localPosition = new Vector3(-178.2f, -14.4f, 0);

		MatchPlayerDataList.Clear();
	}

	/// <summary>
	/// Starts a tap phase: zero taps, the tap button shown, its background fill emptied, and the
	/// delegate chain cleared so the letter-phase needle delegates stop.
	/// </summary>
	void ShowTapSpeed()
	{
		TapCount = 0;
		ccbtnTapSpeedUp.SetActive(true);
		ccTapSpeedUpBg_Image.fillAmount = 0;
		fixUpdateAction = null;
		// Starts an endless 0.5 s grow-and-shrink pulse on the tap hint, once; later walls reuse it.
		if (!DOTween.IsTweening(ccimg_tapHand.transform))
			ccimg_tapHand.transform.DOScale(1.2f, 0.5f).SetLoops(-1, LoopType.Yoyo);
	}


	/// <summary>
	/// Turns off every in-round element; the in-game root panel itself is left as it is.
	/// </summary>
	void HideALLGameUI()
	{
		ccInputTransform.gameObject.SetActive(false);
		ccInputSpeedTransform.gameObject.SetActive(false);
		ccProgressInfoTransform.gameObject.SetActive(false);
		ccRankInfoTransform.gameObject.SetActive(false);
		ccbtnTapSpeedUp.SetActive(false);
		ccFinishCourse.SetActive(false);
		ccWordPuzzel.gameObject.SetActive(false);
	}

	//生成一个准备文字列表
	void loadWord(string selectbleStr)
	{
		// Unity defers Destroy to the end of the frame, so old buttons can still exist this frame
		// even though the list is emptied right after.
		for (int i = 0; i < inputList.Count; i++)
		{
			Destroy(inputList[i]);
		}
		inputList.Clear();
		// One button per character, in string order; duplicate letters get separate buttons.
		for (int i = 0; i < selectbleStr.Length; i++)
		{
			// Loads the prefab from Resources at UI/Prefab/btnInput and clones it for each letter.
			btnInput inputObj = Instantiate(Resources.Load<btnInput>("UI/Prefab/btnInput"));
			inputObj.InitBtn(selectbleStr[i].ToString());
			// Indexes 0–11 go to the left grid and the rest to the right, so a 20-letter word
			// splits 12 and 8.
			inputObj.transform.SetParent(i <= 11 ? ccInputGridLeft.transform : ccInputGridRight.transform);
			// SetParent keeps world scale by default, so the scale is reset to one in the grid's
			// local space.
			inputObj.transform.localScale = Vector3.one;
			inputList.Add(inputObj.gameObject);
		}
	}
	/// <summary>
	/// Needle multiplier, 2 or 3, that ShowWin's tween updates and btnRewardOnClick pays out.
	/// </summary>
	private int BasicRewardTime;
	/// <summary>
	/// Players of the current race, the local player first as filled, reordered by the ranking
	/// methods.
	/// </summary>
	private List<PlayerData> MatchPlayerDataList;
	/// <summary>
	/// The four live rank labels in slot order, built in Start.
	/// </summary>
	private Text[] RankText;
	/// <summary>
	/// The four name labels on the course result screen, built in Start.
	/// </summary>
	private Text[] CourseRankText;
	/// <summary>
	/// Shows the finishing order: round UI off except the pointer panel, course panel on, names
	/// written in the list's current order, then ShowWin after a delay.
	/// </summary>
	void ShowResultRank()
	{
		HideALLGameUI();
		ccProgressInfoTransform.gameObject.SetActive(true);
		ccFinishCourse.SetActive(true);
		ccFinishGame.SetActive(false);
		ccGold.SetActive(false);
		ccFailed.SetActive(false);
		// Writes MatchPlayerDataList in its current order, which UpdateRank or UpdateGameRank last
		// left sorted by Rank.
		for (int i = 0; i < CourseRankText.Length; i++)
		{
			CourseRankText[i].text = MatchPlayerDataList[i].PlayerName;
		}
		StartCoroutine(DelayShowWin());
	}

	/// <summary>
	/// Waits 2.5 s after the course ranking appears, then opens the reward screen. WaitForSeconds
	/// counts scaled time, so a timeScale of 0 would hold this delay.
	/// </summary>
	IEnumerator DelayShowWin()
	{
		yield return new WaitForSeconds(2.5f);
		ShowWin();
	}

	/// <summary>
	/// Shows 3, 2, 1 and then the start text, one second each and four seconds in all, before
	/// hiding the label and dispatching EVENT_GAME_READYTOSTART.
	/// </summary>
	IEnumerator CountDownStart()
	{
		int StartTime = 3;// total seconds
		// The loop runs for StartTime 3, 2, 1 and 0; at 0 it shows the start text instead of a
		// digit.
		while (StartTime >= 0)
		{
			cctext_StartCountdown_Text.text = StartTime > 0 ? StartTime.ToString() : "开始!";
			yield return new WaitForSeconds(1);
			StartTime--;
		}
		cctext_StartCountdown.SetActive(false);
		EventManager.DispatchEvent(GameEvents.EVENT_GAME_READYTOSTART);
	}

	//显示过场动画
	IEnumerator ShowCoinEffect(Action init, Action callback)
	{
		// Plays the coin effect and sound for 1.3 s and hides the effect. It then runs init, where
		// the handlers add gold and refresh the label, waits one more second, and runs callback,
		// where they advance the round or reload. Either action may be null.
		ccCoinEffect.gameObject.SetActive(true);
		var sound = SoundTemplate.Dic()["Common:sound_golden"];
		WJSound2D.PlayEffect(sound.Name
						, sound.IsLoop
						, sound.Volume
						, sound.Delay);
		yield return new WaitForSeconds(1.3f);
		ccCoinEffect.gameObject.SetActive(false);
		if (init != null)
			init();
		yield return new WaitForSeconds(1f);
		if (callback != null)
			callback();
	}

	/// <summary>
	/// Final screen: FinalResult instead of StepResult inside FinishGame, the gold panel on, the
	/// course panel off, and the final reward amount written.
	/// </summary>
	void ShowFinalWinning()
	{
		ccInGame.SetActive(false);
		ccFinishGame.SetActive(true);
		ccStepResult.SetActive(false);
		ccFinalResult.SetActive(true);
		ccGold.SetActive(true);
		ccFailed.SetActive(false);

		ccFinishCourse.SetActive(false);
		ccFinishGame.SetActive(true);
		cccoin_reward2_Text.text = GameSetting.CONST_FINAL_REWARD + "";
	}

	/// <summary>
	/// Shows the step result over the gold panel with the current balance, writes the base reward,
	/// and starts the multiplier needle.
	/// </summary>
	void ShowWin()
	{
		ccInGame.SetActive(false);
		ccFinishGame.SetActive(true);
		ccStepResult.SetActive(true);
		ccFinalResult.SetActive(false);
		ccGold.SetActive(true);
		ccFailed.SetActive(false);

		cctext_gold_Text.text = GameSetting.GetPlayerGoldStr();
		// A tween left from an earlier ShowWin is killed, so only one needle tween runs.
		if (GoldTweener != null)
		{
			GoldTweener.Kill();
		}
		// Starts at 2, matching the band the needle is in at its 90-degree start. The first
		// onUpdate therefore changes nothing, and the multiplied label is first written when the
		// needle enters the middle band.
		BasicRewardTime = 2;
		ccJiangLiPointerTransform.localRotation = Quaternion.Euler(0, 0, 90);
		cctext_Reward_Text.text = (RewardTime * GameSetting.CONST_BASIC_REWARD) + "";
		// Swings from 90 to −90 degrees in 1.5 s, linear and yoyo forever, so the needle sweeps
		// back and forth until a button kills it.
		GoldTweener = ccJiangLiPointerTransform.DOLocalRotate(new Vector3(0, 0, -90), 1.5f, RotateMode.Fast);
		GoldTweener.onUpdate = () =>
		{
			int multiplier = 1;
			// rotation is the world rotation and .z its quaternion z, which for a pure z turn is
			// sin(angle/2). |z| < 0.27 holds within about ±31 degrees of zero, the band that pays
			// ×3.
			if (ccJiangLiPointerTransform.rotation.z < 0.27f && ccJiangLiPointerTransform.rotation.z > -0.27f)
			{
				multiplier = 3;
			}
			else
			{
				multiplier = 2;
			}
			// The label is rewritten only when the band changes. With RewardTime 1.5 and a base
			// reward of 100, it reads 450 inside the band and 300 outside.
			if(multiplier != BasicRewardTime)
			{
				BasicRewardTime = multiplier;
				// FloorToInt drops fractions: 3 × 1.1 × 10 = 33.0…, which gives 33.
				int score = Mathf.FloorToInt(BasicRewardTime * RewardTime * GameSetting.CONST_BASIC_REWARD);
				cccoin_reward_Text.text = score + "";
			}
		};
		GoldTweener.SetEase(Ease.Linear);
		GoldTweener.SetLoops(-1, LoopType.Yoyo);
	}

	/// <summary>
	/// Fail screen: the round and result panels off, the gold panel hidden, the Failed panel on;
	/// the gold label is still refreshed.
	/// </summary>
	void ShowFailed()
	{
		ccInGameTransform.gameObject.SetActive(false);
		ccFinishGameTransform.gameObject.SetActive(false);
		ccGold.SetActive(false);
		ccFailed.SetActive(true);

		cctext_gold_Text.text = GameSetting.GetPlayerGoldStr();
	}


	/// <summary>
	/// Each click adds one tap, which the tap-phase delegate turns into gauge fill.
	/// </summary>
	void btnTapSpeedOnClick()
	{
		TapCount++;
	}

	/// <summary>
	/// Plays the button sound, stops the needle, then asks for a rewarded ad unless a request is
	/// already pending.
	/// </summary>
	void btnRewardOnClick()
	{
		WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_button"].Name
						, SoundTemplate.Dic()["Common:sound_button"].IsLoop
						, SoundTemplate.Dic()["Common:sound_button"].Volume
						, SoundTemplate.Dic()["Common:sound_button"].Delay);
		// Killing the needle tween freezes BasicRewardTime at its current band, and that is the
		// multiplier the payout below uses.
		GoldTweener.Kill();
		GoldTweener = null;
		if (rewardClickResponse)
		{
			return;
		}
		// The result callback hides the result panels. A watched ad pays BasicRewardTime ×
		// RewardTime × base reward behind the coin effect; otherwise the payout is skipped. Both
		// paths then move to the next round.
		rewardClickResponse = AdsManager.ShowRewardAds(AdsManager.ERewardVideoType.COINS_REWARD, () => { }, isWatch =>
		{
			ccFinishGame.SetActive(false);
			ccFinishCourse.SetActive(false);
			if (isWatch)
			{
				StartCoroutine(ShowCoinEffect(() =>
				{
					rewardClickResponse = false;
					GameSetting.PlayerIncreaseGold(Mathf.FloorToInt(BasicRewardTime * RewardTime * GameSetting.CONST_BASIC_REWARD));
					UpdateCoins();
				}, () =>
				{
					// The round counter goes up first. Reaching CONST_GAME_ROUND ends the battle,
					// and anything lower starts the next one; with 5 rounds, going from 4 to 5
					// ends it.
					GameSetting.PlayerData_GameRound++;
					if (GameSetting.PlayerData_GameRound >= GameSetting.CONST_GAME_ROUND)
						MainGame.mInstance.EndBattle();
					else
						MainGame.mInstance.StartBattle();
				}));
			}
			else
			{
				GameSetting.PlayerData_GameRound++;
				if (GameSetting.PlayerData_GameRound >= GameSetting.CONST_GAME_ROUND)
					MainGame.mInstance.EndBattle();
				else
					MainGame.mInstance.StartBattle();
			}
		});
	}

	/// <summary>
	/// Declines the ad multiplier: it plays the button sound, stops the needle, hides the result
	/// panel and pays the base amount.
	/// </summary>
	void btnCancelRewardOnClick()
	{
		WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_button"].Name
						, SoundTemplate.Dic()["Common:sound_button"].IsLoop
						, SoundTemplate.Dic()["Common:sound_button"].Volume
						, SoundTemplate.Dic()["Common:sound_button"].Delay);
		// The needle stops here too, but this path pays only RewardTime × base reward, without the
		// needle multiplier.
		GoldTweener.Kill();
		GoldTweener = null;

		ccFinishGame.SetActive(false);
		// Read with a default of 1. When the stored value is 1 or absent, gold is paid at once;
		// any other value shows an interstitial first and pays from its second callback.
		if (GameSetting.GetConfig_Int("PlayerData_GamePlayed", 1) == 1)
		{
			StartCoroutine(ShowCoinEffect(() =>
			{
				GameSetting.PlayerIncreaseGold(Mathf.FloorToInt(RewardTime * GameSetting.CONST_BASIC_REWARD));
				UpdateCoins();
			}, () =>
			{
				GameSetting.PlayerData_GameRound++;
				if (GameSetting.PlayerData_GameRound >= GameSetting.CONST_GAME_ROUND)
					MainGame.mInstance.EndBattle();
				else
					MainGame.mInstance.StartBattle();
			}));
		}
		else
		{
			// Only the second callback continues; the first is empty.
			AdsManager.ShowChartBoost(AdsManager.EInterstitialType.SkipRoundReward, () =>
			{ }, () =>
			{
				StartCoroutine(ShowCoinEffect(() =>
				{
					GameSetting.PlayerIncreaseGold(Mathf.FloorToInt(RewardTime * GameSetting.CONST_BASIC_REWARD));
					UpdateCoins();
				}, () =>
				{
					GameSetting.PlayerData_GameRound++;
					if (GameSetting.PlayerData_GameRound >= GameSetting.CONST_GAME_ROUND)
						MainGame.mInstance.EndBattle();
					else
						MainGame.mInstance.StartBattle();
				}));

			});
		}
	}

	/// <summary>
	/// Skips the puzzle round through a rewarded ad, paying the base reward when the ad was
	/// watched.
	/// </summary>
	void btnSkipRoundOnClick()
	{
		WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_button"].Name
						, SoundTemplate.Dic()["Common:sound_button"].IsLoop
						, SoundTemplate.Dic()["Common:sound_button"].Volume
						, SoundTemplate.Dic()["Common:sound_button"].Delay);
		if (rewardClickResponse)
		{
			return;
		}
		// The first callback sets timeScale to 0, and the result callback restores it to 1 before
		// anything else. This matters because the coin effect waits with WaitForSeconds, which
		// would stall at timeScale 0.
		rewardClickResponse = AdsManager.ShowRewardAds(AdsManager.ERewardVideoType.SKIP_GAME, () => Time.timeScale = 0, isWatch =>
		{
			Time.timeScale = 1;
			ccFinishGame.SetActive(false);
			ccFinishCourse.SetActive(false);
			// All three panels close whether or not the ad was watched. Only a watched ad
			// dispatches EVENT_GAMEMODE3_SKIPGAME, pays the base reward and moves on.
			ccInGame.SetActive(false);
			if (isWatch)
			{
				EventManager.DispatchEvent(GameEvents.EVENT_GAMEMODE3_SKIPGAME);
				StartCoroutine(ShowCoinEffect(() =>
				{
					rewardClickResponse = false;
					GameSetting.PlayerIncreaseGold(GameSetting.CONST_BASIC_REWARD);
					UpdateCoins();
				}, () =>
				{
					GameSetting.PlayerData_GameRound++;
					if (GameSetting.PlayerData_GameRound >= GameSetting.CONST_GAME_ROUND)
						MainGame.mInstance.EndBattle();
					else
						MainGame.mInstance.StartBattle();
				}));
			}
		});
	}

	/// <summary>
	/// Plays the button sound and shows an interstitial.
	/// </summary>
	void btnCancelSkipOnClick()
	{
		WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_button"].Name
						, SoundTemplate.Dic()["Common:sound_button"].IsLoop
						, SoundTemplate.Dic()["Common:sound_button"].Volume
						, SoundTemplate.Dic()["Common:sound_button"].Delay);
		// Both callbacks close the in-game, result, gold and fail panels; only the second one
		// reloads GameScene asynchronously.
		AdsManager.ShowChartBoost(AdsManager.EInterstitialType.SkipOneMoreChance, () =>
		{
			ccInGameTransform.gameObject.SetActive(false);
			ccFinishGameTransform.gameObject.SetActive(false);
			ccGold.SetActive(false);
			ccFailed.SetActive(false);
		}, () =>
		{
			ccInGameTransform.gameObject.SetActive(false);
			ccFinishGameTransform.gameObject.SetActive(false);
			ccGold.SetActive(false);
			ccFailed.SetActive(false);
			UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("GameScene");
		});
	}

	/// <summary>
	/// Wired to btnSkipRound on the fail screen.
	/// </summary>
	void SkipFail()
	{
		if (rewardClickResponse)
		{
			return;
		}
		// The gold panel hides before the ad. The first callback clears the lock and closes the
		// panels. The result callback does the same and advances the round whether or not the ad
		// was watched.
		ccGold.SetActive(false);
		rewardClickResponse = AdsManager.ShowRewardAds(AdsManager.ERewardVideoType.SKIP_GAME, () =>
		{
			rewardClickResponse = false;
			ccFailed.SetActive(false);
			ccFinishGame.SetActive(false);
			ccFinishCourse.SetActive(false);
			ccInGame.SetActive(false);
		}, isWatch =>
		{
			rewardClickResponse = false;
			ccFailed.SetActive(false);
			ccFinishGame.SetActive(false);
			ccFinishCourse.SetActive(false);
			ccInGame.SetActive(false);
			if (isWatch)
			{
				GameSetting.PlayerData_GameRound++;
				if (GameSetting.PlayerData_GameRound >= GameSetting.CONST_GAME_ROUND)
					MainGame.mInstance.EndBattle();
				else
					MainGame.mInstance.StartBattle();
			}
			else
			{
				GameSetting.PlayerData_GameRound++;
				if (GameSetting.PlayerData_GameRound >= GameSetting.CONST_GAME_ROUND)
					MainGame.mInstance.EndBattle();
				else
					MainGame.mInstance.StartBattle();
			}
		});
	}

	/// <summary>
	/// Plays the button sound and asks for the final rewarded ad unless a request is pending.
	/// </summary>
	void BtnFinalRewardOnClick()
	{
		WJSound2D.PlayEffect(SoundTemplate.Dic()["Common:sound_button"].Name
						, SoundTemplate.Dic()["Common:sound_button"].IsLoop
						, SoundTemplate.Dic()["Common:sound_button"].Volume
						, SoundTemplate.Dic()["Common:sound_button"].Delay);
		if (rewardClickResponse)
		{
			return;
		}
		// A watched ad pays CONST_FINAL_REWARD behind the coin effect and reloads GameScene
		// afterwards; an unwatched one reloads at once.
		rewardClickResponse = AdsManager.ShowRewardAds(AdsManager.ERewardVideoType.FINAL_REWARD, () => { }, isWatch =>
		{
			ccFinishGame.SetActive(false);
			// The lock is released as soon as the result arrives, before the coin effect starts.
			rewardClickResponse = false;
			if (isWatch)
			{
				StartCoroutine(ShowCoinEffect(() =>
				{
					rewardClickResponse = false;
					GameSetting.PlayerIncreaseGold(GameSetting.CONST_FINAL_REWARD);
					UpdateCoins();
				}, () =>
				{
					ccGold.SetActive(false);
					UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("GameScene");
				}));
			}
			else
			{
				UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("GameScene");
			}
		});
	}

	/// <summary>
	/// No sound and no ad lock here. After the interstitial's second callback it hides the gold and
	/// result panels and reloads GameScene.
	/// </summary>
	void BtnCancelFinalReward()
	{
		AdsManager.ShowChartBoost(AdsManager.EInterstitialType.SKipFinalReward, () =>
		{ }, () =>
		{
			ccGold.SetActive(false);
			ccFinishGame.SetActive(false);
			UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("GameScene");
		});
	}

	/// <summary>
	/// Called from the coin-effect init step right after gold is added, so the label shows the new
	/// balance.
	/// </summary>
	void UpdateCoins()
	{
		cctext_gold_Text.text = GameSetting.GetPlayerGoldStr();
	}

	// Use this for initialization
	public void Start()
	{
		// Each call subscribes this object to one event. A mode event reaching ReceiveEvents needs
		// MatchPlayerDataList and the label arrays, which this method creates at its end.
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAME_PREPARETOSTART);
		EventManager.RegistEventListener(this, GameEvents.EVEMT_GAME_WIN);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAME_FAILED);

		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE1_INIT);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE1_START);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE1_END);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE1_STATISUPDATE);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE1_TYPECORRECT);

		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_INIT);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_START);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_TYPECORRECT);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_SMASHWALL_BEGIN);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_SMASHWALL_FINISH);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE2_PLAYERSTARTROUND);

		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE3_START);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE3_INIT);
		EventManager.RegistEventListener(this, GameEvents.EVENT_GAMEMODE3_END);

		EventManager.RegistEventListener(this, GameEvents.EVENT_WINNING_INIT);
		EventManager.RegistEventListener(this, GameEvents.EVENT_WINNING_END);

		// Every top-level screen starts hidden until an event shows one.
		ccInGame.SetActive(false);
		ccFinishGame.SetActive(false);
		ccGold.SetActive(false);
		ccFailed.SetActive(false);

		// Unity runs Start once per component, so each button gets one listener, even across the
		// GameScene reloads this object outlives.
		ccbtnGetAward_Button.onClick.AddListener(btnRewardOnClick);
		ccbtnCancelAward_Button.onClick.AddListener(btnCancelRewardOnClick);
		ccbtnSkipRound_Button.onClick.AddListener(SkipFail);
		ccbtnCancelSkip_Button.onClick.AddListener(btnCancelSkipOnClick);
		ccbtnTapSpeedUp_Button.onClick.AddListener(btnTapSpeedOnClick);
		ccbtnSkipPuzzel_Button.onClick.AddListener(btnSkipRoundOnClick);
		ccbtnGetFinalReward_Button.onClick.AddListener(BtnFinalRewardOnClick);
		ccbtnCancelFinalAward_Button.onClick.AddListener(BtnCancelFinalReward);

		// Created here rather than in Awake, so INIT events must arrive after Start.
		MatchPlayerDataList = new List<PlayerData>();
		// After UpdateRank sorts the list, slot i shows the entry ranked i + 1.
		RankText = new[] { ccRank_1_text_Text, ccRank_2_text_Text, ccRank_3_text_Text, ccRank_4_text_Text };
		// Slot i shows MatchPlayerDataList[i] on the course result screen.
		CourseRankText = new[] { ccPlayerName_1_Text, ccPlayerName_2_Text, ccPlayerName_3_Text, ccPlayerName_4_Text };
	}

	/// <summary>
	/// Runs the per-frame work that events have queued.
	/// </summary>
	public void Update()
	{
		// Invokes every appended delegate in order, once per rendered frame, with Time.deltaTime
		// as that frame's scaled time.
		if (fixUpdateAction != null)
		{
			fixUpdateAction();
		}
		if (StartCountDown != null)
		{
			StartCountDown();
		}
	}
}
