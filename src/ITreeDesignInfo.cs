namespace Infragistics.Win.UltraWinTree.Design
{
	/// <summary>
	/// What the tree tells its designer; the designer isn't here, and nothing calls it.
	/// </summary>
	public interface ITreeDesignInfo
	{
	}
}
