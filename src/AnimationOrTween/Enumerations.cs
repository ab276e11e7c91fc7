namespace AnimationOrTween
{
	/// <summary>
	/// Play animation triggering condition determines when to play tween.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Values number from 0 in this order, so inserting or reordering changes stored integers.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}

	/// <summary>
	/// Play direction determines which way to play the tween.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are -1 and 1, so negation swaps them; Toggle is 0.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Target enable on play options determines how to deal with target enable
	/// when calling play on tween component
	/// </summary>
	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

	/// <summary>
	/// Target disable on play complete options determines how to deal with target disable
	/// after finishing conditions when calling play on tween component
	/// </summary>
	public enum DisableCondition
	{
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
