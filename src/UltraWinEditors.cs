// The editors that UltraTree.cs names in its usings aren't here, and nothing in them is used: the namespace is declared empty.
namespace Infragistics.Win.UltraWinEditors
{
}
