/*
 * Parses two integer addresses from the command line, builds a Player over them, then loads and
 * prints it. A third argument becomes the new name; after saving, a fresh Player on the same
 * addresses is loaded and printed, so the second output shows what was written back rather than
 * the first object's fields.
 */
using System;
using drateren.Plugins;

namespace drateren.Example
{
    /// <summary>
    /// 示例: example BASE NAME [NEWNAME] 读出球员并打印, 给出 NEWNAME 时改名保存后重新读出
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // At least two arguments are needed: fewer throw IndexOutOfRangeException, and
            // non-numeric ones throw FormatException before anything is read.
            var baseAddress = int.Parse(args[0]);
            var nameAddress = int.Parse(args[1]);
            var player = new Player(baseAddress, nameAddress);
            player.Load();
            Print(player);
            if (args.Length > 2)
            {
                player.Name = args[2];
                player.Save();
                var loaded = new Player(baseAddress, nameAddress);
                loaded.Load();
                Console.WriteLine("-- saved --");
                Print(loaded);
            }
        }

        /// <summary>
        /// 打印球员
        /// </summary>
        private static void Print(Player player)
        {
            Console.WriteLine("name: " + player + ", shirt name: " + player.ShirtName);
            Console.WriteLine("team: " + player.Team + ", nation: " + player.Nation + ", age: " + player.Age
                              + ", total: " + player.Total + ", 注册位置: " + player.注册位置);
            Console.WriteLine("attack: " + player.Attack + ", defence: " + player.Defence + ", max speed: "
                              + player.MaxSpeed + ", shoot power: " + player.ShootPower);
        }
    }
}
