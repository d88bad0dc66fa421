// Stands in for the chat service: runs it on 127.0.0.1 and takes back-office commands.
using System;
using System.Globalization;
using System.Linq;

namespace ChatServer
{
	public static class Program
	{
		/// <summary>
		/// Arguments: [httpPort] [chatPort], 5080 and 5081 when left out.
		/// </summary>
		public static void Main(string[] args)
		{
			var service = new ChatService();
			service.Start(args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 5080,
				args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 5081);
			Console.WriteLine($"Chat service: HTTP {service.BaseUrl}, chat 127.0.0.1:{service.ChatPort}");
			Console.WriteLine("Commands: friends MOBILE MOBILE | request FROM TO [TEXT] | group NAME MOBILE... | school NAME ADMIN | class SCHOOLID NAME | quit");

			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				try
				{
					switch (words.FirstOrDefault())
					{
						case "friends":
							service.MakeFriends(words[1], words[2]);
							break;
						case "request":
							service.SendFriendRequest(words[1], words[2], string.Join(" ", words.Skip(3)));
							break;
						case "group":
							Console.WriteLine("group " + service.CreateGroup(words[1], words.Skip(2).ToArray()));
							break;
						case "school":
							Console.WriteLine("school " + service.CreateSchool(words[1], words[2]));
							break;
						case "class":
							Console.WriteLine("class chat " + service.AddClass(long.Parse(words[1], CultureInfo.InvariantCulture), words[2]));
							break;
						case null:
							break;
						default:
							Console.WriteLine("Unknown command.");
							break;
					}
				}
				catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException || e is System.Collections.Generic.KeyNotFoundException)
				{
					Console.WriteLine(e.Message);
				}
			}
			// With no console to read, the service runs until it is stopped.
			if (line == null)
			{
				System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
			}
			service.Stop();
		}
	}
}
