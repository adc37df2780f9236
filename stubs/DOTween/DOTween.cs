// Stand-in of DOTween: pubvar.Helpers.cs only names its namespace (using DG.Tweening;), so the namespace is all there is.
namespace DG.Tweening { }
