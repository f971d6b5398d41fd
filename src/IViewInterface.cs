/*
 * Declares view setup: initialising, applying a skin, and a container-initialisation event.
 */
namespace PriviZo.Framework
{
	public interface IViewInterface
	{
		bool InitView();
		void SetSkin();
		event ViewInitDelegate ViewInitalize;
	}
}
