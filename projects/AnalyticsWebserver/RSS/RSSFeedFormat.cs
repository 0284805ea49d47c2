namespace DrabeRa.RSS
{
	#region RSS Feed Format
	/// <summary>
	/// The different feed formats this plugin can render, based on
	/// http://en.wikipedia.org/wiki/Comparison_of_feed_aggregators
	/// </summary>
	public enum Feedformat
	{
		RSS,
		ATOM,
	}

	public enum RssFeedFormat
	{
		RSS,
		ATOM
	};
	#endregion

}
