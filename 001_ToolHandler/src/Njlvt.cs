namespace Tool.Handler
{
	/// <summary>
	/// Content of the token read by DataModelObjectHandler.Get.
	/// </summary>
	internal class Njlvt
	{
		public string McId { get; set; }
		public long End { get; set; }
	}
}
