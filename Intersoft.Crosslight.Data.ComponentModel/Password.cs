/*
 * Rates a string property's strength against five regular-expression levels, and fails when the
 * rating is below MinimumLevel. The list is ordered strongest first, and Validate stops at the
 * first pattern that matches. The number of levels left when it stops becomes the strength level
 * returned on the result.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Intersoft.Crosslight;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class PasswordAttribute : ValidationAttribute
	{
		/// <summary>
		/// Each pattern uses lookaheads, so every requirement may be met anywhere in the string.
		/// </summary>
		public static String Medium = "^.*(?=.{8,})(?=.*[a-z])(?=.*[A-Z]).*$";
        private static String mediumMessage = "Require 8 or more characters.\r\nContains at least one lowercase letter.\r\nContains at least one uppercase letter.";

		public static String Strong = "^.*(?=.{8,})(?=.*[a-z])(?=.*[A-Z])(?=.*[\\d]).*$";
        private static String strongMessage = "Require 8 or more characters.\r\nContains at least one lowercase letter.\r\nContains at least one uppercase letter.\r\nContains at least one digit.";

		public static String VeryStrong = "^.*(?=.{8,})(?=.*[a-z])(?=.*[A-Z])(?=.*[\\d])(?=.*[\\W]).*$";
        private static String veryStrongMessage = "Require 8 or more characters.\r\nContains at least one lowercase letter.\r\nContains at least one uppercase letter.\r\nContains at least one digit.\r\nContains at least one special character.";

		public static String VeryWeak = "^.*(?=.*[a-z]).*$";
        private static String veryWeakMessage = "Contains at least one lowercase letter.";

		public static String Weak = "^.*(?=.{8,})(?=.*[a-z]).*$";
        private static String weakMessage = "Require 8 or more characters.\r\nContains at least one lowercase letter.";

		/// <summary>
		/// Created lazily by PasswordValidations, so subclasses may replace or extend it.
		/// </summary>
		private List<PasswordValidation> passwordValidations;

		/// <summary>
		/// A default level of 3 needs the Medium pattern or stronger.
		/// </summary>
		public PasswordAttribute() : this(3) { }
		public PasswordAttribute(Int32 minimumLevel)
		{
			MinimumLevel = minimumLevel;
			InitializePasswordValidations();
			ErrorMessage = "{0} is not strong enough.";
		}

		public Int32 MinimumLevel { get; set; }

		public List<PasswordValidation> PasswordValidations
		{
			get
			{
				if (passwordValidations == null)
					passwordValidations = new List<PasswordValidation>();
				return passwordValidations;
			}
			set { passwordValidations = value; }
		}

		/// <summary>
		/// Returns a PasswordValidationResult so Validate can attach the level to it.
		/// </summary>
		protected override ValidationResult CreateValidationResult(bool isValid, ValidationContext context)
		{
			if (!isValid)
				return new PasswordValidationResult(GetErrorMessage(context), context.PropertyName);
			return new PasswordValidationResult(null);
		}

		/// <summary>
		/// The order is strongest to weakest, and Validate's level count depends on it: a match at
		/// index i gives level Count - i.
		/// </summary>
		protected virtual void InitializePasswordValidations()
		{
			PasswordValidations.Add(new PasswordValidation(VeryStrong, veryStrongMessage));
			PasswordValidations.Add(new PasswordValidation(Strong, strongMessage));
			PasswordValidations.Add(new PasswordValidation(Medium, mediumMessage));
			PasswordValidations.Add(new PasswordValidation(Weak, weakMessage));
			PasswordValidations.Add(new PasswordValidation(VeryWeak, veryWeakMessage));
		}

		/// <summary>
		/// Returns null rather than a result when there is no source, no value, or the property
		/// isn't a string. For example, "abcdefgh1" fails VeryStrong, Strong and Medium, so count
		/// drops to 2. It then matches Weak, giving level 2. With MinimumLevel 3 it fails.
		/// </summary>
		public override ValidationResult Validate(ValidationContext context)
		{
			Boolean result = false;
			if (context.Source != null)
			{
				if (context.Value != null)
				{
					if (context.PropertyInfo.PropertyType == typeof(String))
					{
						String value = context.Value.ToString();
						var count = PasswordValidations.Count;
						foreach (var validation in PasswordValidations)
						{
							result = new Regex(validation.Regex).IsMatch(value);
							if (result)
								break;
							count--;
						}
						// When no pattern matches, the level is 0.
						if (result == false)
							count = 0;
						if (result == true && MinimumLevel > count)
							result = false;
						String errorMessage = ErrorMessage;
						if (result == false)
						{
							// With five patterns and MinimumLevel 3, position 2 selects Medium's
							// requirement text for the message.
							var position = PasswordValidations.Count - MinimumLevel;
							ErrorMessage = ErrorMessage + "\r\n" + PasswordValidations[position].ErrorMessage;
						}
						var validationResult = CreateValidationResult(result, context) as PasswordValidationResult;
						// ErrorMessage was only extended for the CreateValidationResult call.
						// Restoring it keeps the text from growing each time Validate runs.
						ErrorMessage = errorMessage;
						if (validationResult != null)
						{
							validationResult.Level = count;
							return validationResult;
						}
					}
				}
			}
			return null;
		}
	}

	public class PasswordValidation
	{
		public PasswordValidation(String regex, String errorMessage)
		{
			Regex = regex;
			ErrorMessage = errorMessage;
		}

		public String ErrorMessage { get; set; }
		public String Regex { get; set; }
	}
}
