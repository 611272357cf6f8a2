/*
 * A serializable schedule row that pairs an AI feature type with a WeekDays value and its last
 * update time.
 */
using System;

namespace Models 
{
	/// <summary>
	/// AI内容生成计划表
	/// </summary>
	[Serializable]
	public class AIContentGenerationSchedule
	{
		public int ID { get; set; }
		public int FeatureType { get; set; }
		public int WeekDays { get; set; }
		public System.DateTime UpdatedAt { get; set; }
	}
}
