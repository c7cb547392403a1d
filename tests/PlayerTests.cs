/*
 * Starts an external process once for the test class and takes the address of its memory block
 * from the first line it prints. Each test writes a full 200-byte record into that block and
 * builds a Player pointing into it, then checks decoding, write-back, clamping and copying.
 * Because every test rewrites the whole record first, values left by an earlier test do not carry
 * over.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using drateren.Common;
using drateren.Plugins;
using Xunit;

namespace drateren.Tests
{
    /// <summary>
    /// 启动游戏替身 stubs/pes2012, 测试结束后关闭它
    /// </summary>
    public sealed class GameFixture : IDisposable
    {
        private readonly Process _game;

        public GameFixture()
        {
            var path = Path.Combine(AppContext.BaseDirectory, "../../../../stubs/pes2012");
            // Standard input is redirected so Dispose can end the process by closing it; standard
            // output carries the block address.
            var info = new ProcessStartInfo(path) { RedirectStandardInput = true, RedirectStandardOutput = true };
            _game = Process.Start(info);
            // Blocks until the process prints its first line; a non-numeric line throws
            // FormatException and fails the fixture.
            Block = int.Parse(_game.StandardOutput.ReadLine());
        }

        /// <summary>
        /// 替身内存块的地址
        /// </summary>
        public int Block { get; }

        public void Dispose()
        {
            // Closing input and then waiting depends on the process exiting at end of input;
            // otherwise WaitForExit does not return.
            _game.StandardInput.Close();
            _game.WaitForExit();
        }
    }

    public class PlayerTests : IClassFixture<GameFixture>
    {
        private const string Game = "pes2012";

        // 记录从 BaseAddress - 28 开始; 名字在 BaseAddress + 72, 背号在名字后 46 字节
        private const int Base = 28;
        /// <summary>
        /// Offsets are relative to the block: the name sits 72 bytes past the base, at 100, and the
        /// shirt name at 146.
        /// </summary>
        private const int Name = 100;
        private const int Shirt = Name + 46;

        private readonly int _block;

        public PlayerTests(GameFixture game)
        {
            _block = game.Block;
        }

        private byte[] NewRecord(string name, string shirtName)
        {
            // Bytes left unset stay zero, so unset fields decode as 0 and both strings are
            // followed by zero bytes; the name is UTF-8, so é takes two bytes.
            var record = new byte[200];
            Encoding.UTF8.GetBytes(name).CopyTo(record, Name);
            Encoding.ASCII.GetBytes(shirtName).CopyTo(record, Shirt);
            return record;
        }

        private Player LoadRecord(byte[] record)
        {
            // Each byte is a separate one-byte write that reopens the process memory.
            for (var i = 0; i < record.Length; i++)
            {
                MemoryOperator.WriteMemoryValue(_block + i, Game, record[i], 1);
            }
            var player = new Player(_block + Base, _block + Name);
            player.Load();
            return player;
        }

        private int ByteAt(int offset)
        {
            return MemoryOperator.ReadMemoryValue(_block + offset, Game, 1);
        }

        [Fact]
        public void LoadReadsEveryGroup()
        {
            var record = NewRecord("Zé Costa", "COSTA");
            record[0] = 0x34; record[1] = 0x12;            // team
            // Little-endian: 45 is 0x2D and the next byte adds 0x100, giving 0x12D.
            record[Base - 10] = 45; record[Base - 9] = 1;   // nation 0x12D
            // The word reads as 0xEB5F; shifted right by 5 it is 0x75A, whose low 8 bits, 0x5A,
            // are 90.
            record[Base - 8] = 0x5F; record[Base - 7] = 0xEB; // total 90 in bits 5-12 of 0xEB5F
            record[Base - 6] = 0x80 | 29;                   // age
            record[Base - 1] = 0x93;                        // 注册位置 9
            record[Base + 0x00] = 0x80 | 85;                // attack, GK flag
            // Bits 7 and 6 sit above the value 2 and the test expects 2, so decoding must drop
            // them; likewise bit 2 in the 6 on the next line.
            record[Base + 0x05] = 0x80 | 0x40 | 2;          // 防守意识 2
            record[Base + 0x17] = 0x04 | 2;                 // 进攻意识 2
            record[Base + 0x18] = 0x80 | 70;                // willpower, hidden long shots
            record[Base + 0x1A] = 0xAF;                     // UnusedFootUse 5, Injured 2
            record[Base + 0x1B] = 0xDE;                     // UnusedFootExact 3, State 6
            record[Base + 33] = 0x8A;                       // S06, S08, S09
            record[Base + 36] = 0x45;                       // P02, P04, P08

            var player = LoadRecord(record);

            Assert.Equal(0x1234, player.Team);
            Assert.Equal(0x12D, player.Nation);
            Assert.Equal(90, player.Total);
            Assert.Equal(29, player.Age);
            Assert.Equal(9, player.注册位置);
            Assert.Equal(85, player.Attack);
            Assert.True(player.GK);
            Assert.False(player.SW);
            Assert.Equal(2, player.防守意识);
            Assert.Equal(2, player.进攻意识);
            Assert.Equal(70, player.WillPower);
            Assert.True(player.Hidden_Longshots);
            Assert.Equal(5, player.UnusedFootUse);
            Assert.Equal(2, player.Injured);
            Assert.Equal(3, player.UnusedFootExact);
            Assert.Equal(6, player.State);
            Assert.True(player.S06 && player.S08 && player.S09 && !player.S01);
            // 0x45 sets bits 0, 2 and 6, and the test expects P02, P04 and P08, so P02 through P08
            // follow bits 0 through 6 in order.
            Assert.Equal(new[] { true, false, true, false, false, false, true },
                         new[] { player.P02, player.P03, player.P04, player.P05, player.P06, player.P07, player.P08 });
            Assert.Equal("Zé Costa", player.Name);
            Assert.Equal("COSTA", player.ShirtName);
            Assert.Equal("Zé Costa", player.ToString());
        }

        [Fact]
        public void SaveWritesBackAndLoadsAgain()
        {
            var record = NewRecord("Alexandre", "ALEX");
            record[Base - 6] = 0x80 | 20;   // age with a flag in bit 7
            record[Base - 1] = 0x37;        // 注册位置 3, low nibble 7
            record[Base + 0x19] = 50;       // GK rating
            var player = LoadRecord(record);

            player.Age = 30;
            player.Total = 88;
            player.GKValue = 60;
            player.Hidden_Prefersideway = true;
            player.UnusedFootUse = 5;
            player.Injured = 2;
            player.UnusedFootExact = 3;
            player.State = 6;
            player.注册位置 = 12;
            player.Name = "Nuno";
            player.Save();

            Assert.Equal(0x80 | 30, ByteAt(Base - 6));
            // Total 88 shifted into bits 5 to 12 gives 2816, and the rest of the zeroed word stays
            // 0.
            Assert.Equal(88 << 5, MemoryOperator.ReadMemoryValue(_block + Base - 8, Game, 2));
            // The record had a plain 50 here; the expected byte has bit 7 set along with the new
            // rating 60.
            Assert.Equal(0x80 | 60, ByteAt(Base + 0x19));
            Assert.Equal(0xA8, ByteAt(Base + 0x1A));
            Assert.Equal(0x1E, ByteAt(Base + 0x1B));
            // 0x37 became 0xC7: the high nibble now holds 12 while the low nibble 7 is kept.
            Assert.Equal(0xC7, ByteAt(Base - 1));
            // Nuno takes four bytes and is followed by a zero byte, while Name + 5 still holds the
            // n of Alexandre, so saving writes only the new name and its terminator.
            Assert.Equal(0, ByteAt(Name + 4));
            Assert.Equal((int)'n', ByteAt(Name + 5));

            // A fresh Player shows the values come back from memory, not from the saved object.
            var loaded = new Player(_block + Base, _block + Name);
            loaded.Load();
            Assert.Equal("Nuno", loaded.Name);
            Assert.Equal(30, loaded.Age);
            Assert.Equal(88, loaded.Total);
            Assert.Equal(60, loaded.GKValue);
            Assert.True(loaded.Hidden_Prefersideway);
            Assert.Equal(5, loaded.UnusedFootUse);
            Assert.Equal(2, loaded.Injured);
            Assert.Equal(3, loaded.UnusedFootExact);
            Assert.Equal(6, loaded.State);
            Assert.Equal(12, loaded.注册位置);
        }

        [Fact]
        public void LoadCapsPositionAndNameLength()
        {
            var record = NewRecord(new string('x', 40), "X");
            // High nibble 15 is expected to load as 13, and the 40-character name as its first 30
            // characters.
            record[Base - 1] = 0xF0;

            var player = LoadRecord(record);

            Assert.Equal(13, player.注册位置);
            Assert.Equal(new string('x', 30), player.Name);
        }

        [Fact]
        public void CopyNewCopiesValuesWithoutSharing()
        {
            var record = NewRecord("Rui", "RUI");
            record[0] = 7;                                  // team
            record[Base - 1] = 0x50;                        // 注册位置 5
            foreach (var offset in new[] { 0x06, 0x0D, 0x0E, 0x0F, 0x10, 0x12, 0x14 })
            {
                record[Base + offset] = 0x80;               // CMF, LB, RB, LMF, RMF, LWF, RWF
            }
            record[Base + 0x05] = 1;                        // 防守意识
            record[Base + 0x17] = 2;                        // 进攻意识
            record[Base + 0x1B] = 4;                        // State
            var source = LoadRecord(record);

            // The assignments after the first checks show the copy holds its own values for
            // positions, the two 意识 fields and State, so changing the copy leaves source
            // untouched.
            var copy = source.CopyNew();

            Assert.True(copy.CMF && copy.LB && copy.RB && copy.LMF && copy.RMF && copy.LWF && copy.RWF);
            Assert.Equal(5, copy.注册位置);
            Assert.Equal(7, copy.Team);
            Assert.Equal(1, copy.防守意识);
            Assert.Equal(2, copy.进攻意识);
            Assert.Equal(4, copy.State);

            copy.LMF = copy.RMF = copy.LB = copy.RB = false;
            copy.防守意识 = 0;
            copy.进攻意识 = 0;
            copy.State = 0;
            Assert.True(source.LMF && source.RMF && source.LB && source.RB);
            Assert.Equal(1, source.防守意识);
            Assert.Equal(2, source.进攻意识);
            Assert.Equal(4, source.State);

            // 名字地址也复制了, 所以复制品能从同一处重新读出名字
            copy.Load();
            Assert.Equal("Rui", copy.Name);
        }
    }
}
