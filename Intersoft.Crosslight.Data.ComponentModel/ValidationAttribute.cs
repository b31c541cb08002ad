/*
 * Base class for the property validation attributes. It turns a pass or fail into a
 * ValidationResult, and on failure builds a message that names the property. Message text comes
 * first from a named resource: the localization service if no resource type is set, or else the
 * ResourceManager of that type. If neither yields text, the message falls back to ErrorMessage.
 */
using System;
using System.Reflection;
using System.Resources;
using System.Text;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public abstract class ValidationAttribute : Attribute
	{
		private string errorMessage;
		private string errorMessageResourceName;
		private Type errorMessageResourceType;
		/// <summary>
		/// Found once by reflection and then reused by each later GetErrorMessage call on this
		/// attribute.
		/// </summary>
		private ResourceManager resourceManager;

		public abstract ValidationResult Validate(ValidationContext context);

		public string ErrorMessage
		{
			get
			{
				return errorMessage;
			}
			set
			{
				errorMessage = value;
			}
		}

		public string ErrorMessageResourceName
		{
			get
			{
				return errorMessageResourceName;
			}
			set
			{
				errorMessageResourceName = value;
			}
		}

		public Type ErrorMessageResourceType
		{
			get
			{
				return errorMessageResourceType;
			}
			set
			{
				errorMessageResourceType = value;
			}
		}

		private ResourceManager ResourceManager
		{
			get { return resourceManager; }
			set { resourceManager = value; }
		}

		/// <summary>
		/// A passing result carries a null message. A failing one carries the formatted message and
		/// the property name.
		/// </summary>
		protected virtual ValidationResult CreateValidationResult(bool isValid, ValidationContext context)
		{
			if (!isValid)
				return new ValidationResult(GetErrorMessage(context), context.PropertyName);
			return new ValidationResult(null);
		}

		/// <summary>
		/// An empty string from either resource source also falls back to ErrorMessage.
		/// </summary>
		protected virtual string GetErrorMessage(ValidationContext context)
		{
			if (!String.IsNullOrEmpty(ErrorMessageResourceName))
			{
				Type type = ErrorMessageResourceType;
				if (type == null)
				{
					ILocalizationService service = ServiceProvider.GetService<ILocalizationService>();
					if (service != null)
					{
						IObservableResource resource = service.GetResource();
						if (resource != null)
						{
							String result = resource.GetString(ErrorMessageResourceName);
							if (!String.IsNullOrEmpty(result))
								return GetErrorMessage(context, result);
						}
					}
				}
				else
				{
					if (ResourceManager == null)
					{
						// Reads the static ResourceManager property, public or not, that resource
						// classes expose.
						PropertyInfo property = type.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
						ResourceManager = (property != null ? property.GetValue(null, null) as ResourceManager : null);
					}
					if (ResourceManager != null)
					{
						String result = ResourceManager.GetString(ErrorMessageResourceName);
						if (!String.IsNullOrEmpty(result))
							return GetErrorMessage(context, result);
					}
				}
			}
			return GetErrorMessage(context, ErrorMessage);
		}

		/// <summary>
		/// Overrides may add format arguments beyond {0}, as MaxAttribute does with the maximum.
		/// </summary>
		protected virtual string GetErrorMessage(ValidationContext context, string errorMessage)
		{
			if (String.IsNullOrEmpty(errorMessage))
				throw new Exception("Error message can not be empty.");
			return String.Format(errorMessage, context.PropertyName);
		}
	}
}
