/*
 * Holds one post to share: its text, links and image bytes. Constructors chain so that both lists
 * exist before text is set or a link is added. Either list can be replaced through its setter,
 * including with null.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Services.Social
{
	public class FeedPost : IFeedPost
	{
		private string _text = null;
		private IList<Uri> _links = null;
		private IList<byte[]> _images = null;
		
		public FeedPost()
		{
			_links = new List<Uri>();
			_images = new List<byte[]>();
		}
		
		public FeedPost(string text) : this()
		{
			this.Text = text;
		}
		
		/// <summary>
		/// The link goes into the Links list that the parameterless constructor created earlier in
		/// this chain.
		/// </summary>
		public FeedPost(string text, Uri link) : this(text)
		{
			this.Links.Add(link);
		}
		
		public string Text
        {
			get { return _text; }
			set { _text = value; }
		}
		
		public IList<Uri> Links
        {
			get { return _links; }
			set { _links = value; }
		}
		
		public IList<byte[]> Images
        {
			get { return _images; }
			set { _images = value; }
		}
	}
}
