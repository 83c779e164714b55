/*
 * Show and Hide only forward to the subclass hooks OnShow and OnHide.
 */
using UnityEngine;

public abstract class BasicPopup<T> : MonoBehaviour where T : BasicPopup<T>
{
	protected abstract void OnShow();

	protected abstract void OnHide();

	public void Show()
	{
		OnShow();
	}

	public void Hide()
	{
		OnHide();
	}
}
