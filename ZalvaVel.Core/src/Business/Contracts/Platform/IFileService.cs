namespace ZalvaVel.Core.Business.Contracts.Platform
{
	/// <summary>
	/// File access rooted in platform storage.
	/// </summary>
	public interface IFileService
	{
        /// <summary>
        /// Gets the database apth.
        /// </summary>
        /// <returns>The database apth.</returns>
		string DatabasePath();

        /// <summary>
        /// Reads the string from file.
        /// </summary>
        /// <returns>The file.</returns>
        /// <param name="filename">Filename.</param>
		string ReadFile(string filename);

        /// <summary>
        /// Saves the file.
        /// </summary>
        /// <param name="filename">Filename.</param>
        /// <param name="content">Content.</param>
		void SaveFile(string filename, string content);

        /// <summary>
        /// Deletes the file.
        /// </summary>
        /// <param name="filename">Filename.</param>
        void DeleteFile(string filename);
	}
}
