using System;

namespace ThoughtWorks.QRCode.ExceptionHandler
{
	[Serializable]
	public class FinderPatternNotFoundException : Exception
	{
		internal string message;

		public override string Message
		{
			get { return message; }
		}

		public FinderPatternNotFoundException(string message)
		{
			this.message = message;
		}
	}
}
