/*
 * Four inspector toolbar modes, numbered 0 to 3.
 */
namespace Telbevex.SpriteDeformerTools
{
	public enum MainToolBarInspector
	{
		STANDART = 0,
		EDIT_VERTICS = 1,
		EDIT_BOUNDS = 2,
		EDIT_COLOR = 3,
	}
}
