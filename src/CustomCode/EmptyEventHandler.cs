namespace CustomCode {
	/// <summary>
	/// Parameterless event with no return value; a separate type from FenriVo.EmptyEventHandler
	/// despite the same shape.
	/// </summary>
	public delegate void EmptyEventHandler();
}
