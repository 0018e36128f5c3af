namespace AnimationOrTween
{
	/// <summary>
	/// Valid conditions to enable state objects.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// No operation on state objects.
		/// </summary>

		DoNothing,

		/// <summary>
		/// Set to enabled to play tween.
		/// </summary>

		EnableThenPlay,

		/// <summary>
		/// Set to IgnoreDisabledState to play tween without state enabling.
		/// </summary>

		IgnoreDisabledState,
	}

	/// <summary>
	/// Valid conditions to disable State Objects.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Disable if tween direction is moving in reverse
		/// </summary>

		DisableAfterReverse = -1,

		/// <summary>
		/// Do not change the enabled state
		/// </summary>

		DoNotDisable = 0,

		/// <summary>
		/// Disable if tween direction is moving forward
		/// </summary>

		DisableAfterForward = 1,
	}

	/// <summary>
	/// Direction to play the animation.
	/// </summary>
	public enum Direction
	{
		/// <summary>
		/// Play the tween in reverse
		/// </summary>

		Reverse = -1,

		/// <summary>
		/// Toggle between forward and reverse (default)
		/// </summary>

		Toggle = 0,

		/// <summary>
		/// Play the tween forwards
		/// </summary>

		Forward = 1,
	}

	/// <summary>
	/// Kind of trigger that does the setup.
	/// </summary>
	public enum Trigger
	{
		/// <summary>
		/// Activate on click.
		/// </summary>

		OnClick,

		/// <summary>
		/// Activate on mouse over.
		/// </summary>

		OnHover,

		/// <summary>
		/// Activate on mouse down.
		/// </summary>

		OnPress,

		/// <summary>
		/// Activate when the mouse hovers over the object.
		/// </summary>

		OnHoverTrue,

		/// <summary>
		/// Activate when the mouse stops hovering over the object.
		/// </summary>

		OnHoverFalse,

		/// <summary>
		/// Activate when the mouse is pressed down on this object.
		/// </summary>

		OnPressTrue,

		/// <summary>
		/// Activate when the mouse is released.
		/// </summary>

		OnPressFalse,

		/// <summary>
		/// Activate when the object is 'activated' (isActive = true).
		/// </summary>

		OnActivate,

		/// <summary>
		/// Activate when the object becomes activated (isActive = true).
		/// </summary>

		OnActivateTrue,

		/// <summary>
		/// Activate when the object becomes disabled (isActive = false).
		/// </summary>

		OnActivateFalse,

		/// <summary>
		/// Activate on double click.
		/// </summary>

		OnDoubleClick,

		/// <summary>
		/// Activate on selection.
		/// </summary>

		OnSelect,

		/// <summary>
		/// Activate on selection when it didn't used to be selected.
		/// </summary>

		OnSelectTrue,

		/// <summary>
		/// Activate on deselection when it used to be selected.
		/// </summary>

		OnSelectFalse,
	}
}
