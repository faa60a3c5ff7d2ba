/*
 * Interfaces a compression coder can implement. They cover progress reporting, where either size
 * is -1 when unknown, and setting coder properties by id. They also cover writing the coder's
 * properties to a stream and giving a decoder its properties as a byte array.
 */
namespace SevenZip {
	/// <summary>
	/// The interface for progress provider.
	/// </summary>
	public interface ICodeProgress {
		/// <summary>
		/// Callback progress.
		/// </summary>
		/// <param name="inSize">
		/// Input size. -1 if unknown.
		/// </param>
		/// <param name="outSize">
		/// Output size. -1 if unknown.
		/// </param>
		void SetProgress(long inSize, long outSize);
	};

	/// <summary>
	/// The interface for setting coder properties.
	/// </summary>
	public interface ISetCoderProperties {
		void SetCoderProperties(CoderPropID[] propIDs, object[] properties);
	};

	/// <summary>
	/// The interface for writing coder properties to a stream.
	/// </summary>
	public interface IWriteCoderProperties {
		void WriteCoderProperties(System.IO.Stream outStream);
	};

	/// <summary>
	/// The interface for setting decoder properties.
	/// </summary>
	public interface ISetDecoderProperties {
		void SetDecoderProperties(byte[] properties);
	}
}
