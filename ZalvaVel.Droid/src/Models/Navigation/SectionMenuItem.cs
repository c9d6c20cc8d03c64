/*
 * Groups menu entries under one titled section, with its own action and extras for handling at
 * section level.
 */
using System.Collections.Generic;
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Models.Navigation
{
	public class SectionMenuItem
	{
		/// <summary>
		/// Title starts empty rather than null, while Items stays null until it is assigned.
		/// </summary>
		public SectionMenuItem()
		{
			Title = string.Empty;
		}

		public string Title { get; set; }

		public string Description { get; set; }

		public string TextEvent { get; set; }

		public List<MenuItem> Items { get; set; }

		public SectionType SectionType { get; set; }

		public ActionType Action { get; set; }

        public Bundle Extras { get; set; }
    }
}
