/*
 * Declares a parameterless void delegate, distinct from CustomCode.EmptyEventHandler.
 */
namespace FenriVo{
	public delegate void EmptyEventHandler();
}
