/*
 * Extends Unity's EventTrigger so each EventSystem callback is also exposed as a C# event. Every
 * override first runs the base EventTrigger handling, which invokes the entries configured on the
 * component, and then raises the matching event if anything has subscribed. Code can therefore
 * attach handlers with += instead of building trigger entries.
 */
using UnityEngine;
using UnityEngine.EventSystems;

//监听事件类
public class UGUIEvent : EventTrigger
{
    /// <summary>
    /// A single-parameter delegate, so each event passes along the EventSystem data type of its
    /// callback.
    /// </summary>
    public delegate void EventParam<T>(T t);

    public event EventParam<PointerEventData> onBeginDrag;         //拖动开始事件
    public event EventParam<BaseEventData> onCancel;                //取消事件
    public event EventParam<BaseEventData> onDeselect;              //失去选择事件
    public event EventParam<PointerEventData> onDrag;             //拖动事件
    public event EventParam<PointerEventData> onDrop;             //松开事件
    public event EventParam<PointerEventData> onEndDrag;          //结束拖动事件
    public event EventParam<PointerEventData> onInitializePotentialDrag;    //初始化拖动事件
    public event EventParam<AxisEventData> onMove;                  //移动事件
    public event EventParam<PointerEventData> onPointerClick;     //单击事件
    public event EventParam<PointerEventData> onPointerDown;      //按下事件
    public event EventParam<PointerEventData> onPointerEnter;     //进入事件
    public event EventParam<PointerEventData> onPointerExit;      //离开事件
    public event EventParam<PointerEventData> onPointerUp;        //抬起事件
    public event EventParam<PointerEventData> onScroll;           //滚动事件
    public event EventParam<BaseEventData> onSelect;                //选择事件
    public event EventParam<BaseEventData> onSubmit;                //完成事件
    public event EventParam<BaseEventData> onUpdateSelected;        //更新选择事件

    /// <summary>
    /// The base call comes first, so trigger entries set up on the component run before the C#
    /// subscribers.
    /// </summary>
    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData);
        // An event with no subscribers is null, so every raise is guarded by this check.
        if (onBeginDrag != null)
            onBeginDrag(eventData);
    }

    public override void OnCancel(BaseEventData eventData)
    {
        base.OnCancel(eventData);
        if (onCancel != null)
            onCancel(eventData);
    }

    public override void OnDeselect(BaseEventData eventData)
    {
        base.OnDeselect(eventData);
        if (onDeselect != null)
            onDeselect(eventData);
    }

    public override void OnDrag(PointerEventData eventData)
    {
        base.OnDrag(eventData);
        if (onDrag != null)
            onDrag(eventData);
    }

    /// <summary>
    /// The EventSystem sends this to the object under the pointer when a drag is released over it.
    /// </summary>
    public override void OnDrop(PointerEventData eventData)
    {
        base.OnDrop(eventData);
        if (onDrop != null)
            onDrop(eventData);
    }

    public override void OnEndDrag(PointerEventData eventData)
    {
        base.OnEndDrag(eventData);
        if (onEndDrag != null)
            onEndDrag(eventData);
    }

    /// <summary>
    /// The EventSystem sends this when a drag handler is found on press, before any drag begins.
    /// </summary>
    public override void OnInitializePotentialDrag(PointerEventData eventData)
    {
        base.OnInitializePotentialDrag(eventData);
        if (onInitializePotentialDrag != null)
            onInitializePotentialDrag(eventData);
    }

    /// <summary>
    /// Sent to the selected object for axis-based navigation input, such as arrow keys or a gamepad
    /// stick.
    /// </summary>
    public override void OnMove(AxisEventData eventData)
    {
        base.OnMove(eventData);
        if (onMove != null)
            onMove(eventData);
    }

    /// <summary>
    /// Sent when the pointer is pressed and released on the same object.
    /// </summary>
    public override void OnPointerClick(PointerEventData eventData)
    {
        base.OnPointerClick(eventData);
        if (onPointerClick != null)
            onPointerClick(eventData);
    }

    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);
        if (onPointerDown != null)
            onPointerDown(eventData);
    }

    public override void OnPointerEnter(PointerEventData eventData)
    {
        base.OnPointerEnter(eventData);
        if (onPointerEnter != null)
            onPointerEnter(eventData);
    }

    public override void OnPointerExit(PointerEventData eventData)
    {
        base.OnPointerExit(eventData);
        if (onPointerExit != null)
            onPointerExit(eventData);
    }

    public override void OnPointerUp(PointerEventData eventData)
    {
        base.OnPointerUp(eventData);
        if (onPointerUp != null)
            onPointerUp(eventData);
    }

    /// <summary>
    /// Carries the scroll delta inside the PointerEventData.
    /// </summary>
    public override void OnScroll(PointerEventData eventData)
    {
        base.OnScroll(eventData);
        if (onScroll != null)
            onScroll(eventData);
    }

    public override void OnSelect(BaseEventData eventData)
    {
        base.OnSelect(eventData);
        if (onSelect != null)
            onSelect(eventData);
    }

    /// <summary>
    /// Sent to the selected object when the submit input is pressed.
    /// </summary>
    public override void OnSubmit(BaseEventData eventData)
    {
        base.OnSubmit(eventData);
        if (onSubmit != null)
            onSubmit(eventData);
    }

    /// <summary>
    /// The EventSystem sends this every frame to the currently selected object, so handlers here
    /// run once per frame while it stays selected.
    /// </summary>
    public override void OnUpdateSelected(BaseEventData eventData)
    {
        base.OnUpdateSelected(eventData);
        if (onUpdateSelected != null)
            onUpdateSelected(eventData);
    }
}
