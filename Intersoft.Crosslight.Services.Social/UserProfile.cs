/*
 * A plain data holder that ParseUserProfile fills from Graph API JSON. All string fields default
 * to null and stay null when the source omits them.
 */
using System;

namespace Intersoft.Crosslight.Services.Social
{
	public class UserProfile : IUserProfile
	{
		private string _id;
		private string _firstName;
		private string _lastName;
		private string _name;
		private string _nickname;
		private string _email;
		private string _location;
		private string _imageUrl;
		/// <summary>
		/// BirthDate and Gender are nullable, so "not given" stays distinct from a default date or
		/// enum value.
		/// </summary>
		private DateTime? _birthDate;
		private Gender? _gender;
		
		public string Id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		public string FirstName
		{
			get { return _firstName; }
			set { _firstName = value; }
		}
		
		public string LastName
		{
			get { return _lastName; }
			set { _lastName = value; }
		}
		
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		public string Nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}
		
		public string Email
		{
			get { return _email; }
			set { _email = value; }
		}
		
		public string Location
		{
			get { return _location; }
			set { _location = value; }
		}
		
		public string ImageUrl
		{
			get { return _imageUrl; }
			set { _imageUrl = value; }
		}
		
		public DateTime? BirthDate
		{
			get { return _birthDate; }
			set { _birthDate = value; }
		}
		
		public Gender? Gender
		{
			get { return _gender; }
			set { _gender = value; }
		}
	}
}
