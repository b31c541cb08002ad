#region Using directives

using System;
using Intersoft.Crosslight.RestClient;

#endregion

namespace Intersoft.Crosslight.Services.Social
{    
	/// <summary>
	/// The exception that is thrown when there is a communication failure between the 
	/// client and the social service server.
	/// </summary>
	public class SocialException : Exception
	{
		/// <summary>
		/// Defaults to the enum's zero value when a constructor without an errorKind is used.
		/// </summary>
		private SocialExceptionKind kind;
		/// <summary>
		/// Only set through the internal setter, so it is null unless code in this assembly
		/// attaches the failing response.
		/// </summary>
		private IRestResponse response;

		/// <summary>
		/// Initializes a new instance of the <see cref="SocialException"/> class using the default
		/// error message.
		/// </summary>
		public SocialException()
			: base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SocialException"/> class with a specified
		/// error message.
		/// </summary>
		/// <param name="error">The message that describes the error.</param>
		public SocialException(string error) : base(error) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SocialException"/> class with a specified
		/// error message.
		/// </summary>
		/// <param name="error">The message that describes the error.</param>
		/// <param name="errorKind">Kind of this exception.</param>   
		public SocialException(string error, SocialExceptionKind errorKind)
			: base(error)
		{
			// Only the constructors taking an errorKind set this; the others leave Kind at its
			// default.
			this.Kind = errorKind;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SocialException"/> class with a specified
		/// error message and a reference to the inner exception that is the cause of this
		/// exception.
		/// </summary>
		/// <param name="error">The message that describes the error.</param>
		/// <param name="innerException">Inner exception that was thrown prior to this exception.</param>
		public SocialException(string error, Exception innerException) : base(error, innerException) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SocialException"/> class with a specified
		/// error message.
		/// </summary>
		/// <param name="error">The message that describes the error.</param>
		/// <param name="innerException">Inner exception that was thrown prior to this exception.</param>
		/// <param name="errorKind">Kind of this exception.</param>   
		public SocialException(string error, Exception innerException, SocialExceptionKind errorKind)
			: base(error, innerException)
		{
			this.Kind = errorKind;
		}

		/// <summary>
		/// Gets the kind of exception that has occurred.
		/// </summary>
		public SocialExceptionKind Kind
		{
			get
			{
				return this.kind;
			}
			private set
			{
				this.kind = value;
			}
		}

		/// <summary>
		/// Gets the response that caused the exception.
		/// </summary>
		public IRestResponse Response
		{
			get
			{
				return this.response;
			}
			internal set
			{
				this.response = value;
			}
		}
	}
}
