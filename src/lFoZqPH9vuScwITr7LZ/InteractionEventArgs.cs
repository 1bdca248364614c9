using System;

namespace lFoZqPH9vuScwITr7LZ
{
	/// <summary> Event arguments for delegates that receive interaction updates
	/// 
	/// </summary>
	internal class InteractionEventArgs : System.EventArgs
	{
		/// <summary> The message</summary>
		private string message;

		/// <summary> The total bytes trasnferred</summary>
		private int bytesTransferred;

		/// <summary> Creates a new instance of InteractionEventArgs</summary>
		/// <param name="message">the message
		/// </param>
		/// <param name="bytesTransferred">total bytes transferred
		/// </param>
		public InteractionEventArgs(string message, int bytesTransferred)
		{
			// Both values are fixed at construction; the class exposes no setters, so handlers see
			// the values as created.
			this.message = message;
			this.bytesTransferred = bytesTransferred;
		}

		/// <summary> Gets the message
		/// </summary>
		/// <returns> the message
		/// </returns>
		public string Message
		{
			get
			{
				return message;
			}
		}

		/// <summary> Gets the total bytes transferred
		/// </summary>
		/// <returns> total bytes transferred
		/// </returns>
		public int GetBytesTransferred()
		{
			return bytesTransferred;
		}
	}
}
