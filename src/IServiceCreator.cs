namespace PriviZo.Framework
{
	/// <summary>
	/// Define the service Creator 
	/// </summary>
	public interface IServiceCreator<T> where T : IService
	{
		/// <summary>
		/// Create the specify service object
		/// </summary>
		T CreateService(IApplication instance);
		/// <summary>
		/// Remove the specify service object
		/// </summary>
		void RemoveService();
	}
}
