using System.Collections.Generic;
using System.Linq;
using Bellanex.ChatClient.VM;
using SQLite;

namespace Bellanex.ChatClient
{
	/// <summary>
	/// The conversation list: one row per chat (Type is its UidType) and one for announcements.
	/// </summary>
	public class HomePage
	{
		private readonly SQLiteConnection db;

		internal HomePage(SQLiteConnection db)
		{
			this.db = db;
		}

		/// <summary>
		/// Newest first.
		/// </summary>
		public List<HomePageItem> GetHomePageItems()
		{
			return db.Table<HomePageItem>().OrderByDescending(x => x.UpdateTime).ToList();
		}

		public void ClearHomePageItemScore(long id, int type)
		{
			db.Execute("UPDATE HomePage SET Score = 0 WHERE TypedID = ? AND Type = ?", id, type);
		}

		public void DeleteHomePageItem(long id, int type)
		{
			db.Execute("DELETE FROM HomePage WHERE TypedID = ? AND Type = ?", id, type);
		}

		/// <summary>
		/// Puts the row on top with the newest content; an unread item adds one to its score.
		/// </summary>
		internal void Update(long id, int type, string title, string content, long time, bool unread)
		{
			lock (db)
			{
				var item = db.Table<HomePageItem>().FirstOrDefault(x => x.TypedID == id && x.Type == type)
					?? new HomePageItem { TypedID = id, Type = type };
				item.Title = title;
				item.Content = content;
				item.UpdateTime = time;
				if (unread)
				{
					item.Score++;
				}
				db.InsertOrReplace(item);
			}
		}
	}
}
