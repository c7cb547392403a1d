/*
 * Reads and writes one to four bytes at an absolute address in a named process's memory through
 * its /proc/<pid>/mem file. Each call opens and disposes its own handle, so calls share no state
 * and need no order.
 */
using System;
using System.Buffers.Binary;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32.SafeHandles;

namespace drateren.Common
{
    /// <summary>
    /// 读写游戏进程内存(通过 /proc/pid/mem, 不经缓冲)
    /// </summary>
    public static class MemoryOperator
    {
        /// <summary>
        /// 读内存: 在 address 处读 size 个字节(1, 2 或 4), 按小端返回
        /// </summary>
        public static int ReadMemoryValue(int address, string gameName, int size)
        {
            // The zeroed buffer keeps unread high bytes at 0, so results are unsigned: with size
            // 1, a byte 0xEB reads as 235. A size above 4 throws.
            var buffer = new byte[4];
            using (var handle = OpenMemory(gameName, FileAccess.Read))
            {
                RandomAccess.Read(handle, buffer.AsSpan(0, size), address);
            }
            return BinaryPrimitives.ReadInt32LittleEndian(buffer);
        }

        /// <summary>
        /// 写内存: 把 value 的低 size 个字节写到 address 处
        /// </summary>
        public static void WriteMemoryValue(int address, string gameName, int value, int size)
        {
            var buffer = new byte[4];
            // Only the low size bytes are written: value 0x1234 with size 1 stores 0x34.
            BinaryPrimitives.WriteInt32LittleEndian(buffer, value);
            using (var handle = OpenMemory(gameName, FileAccess.Write))
            {
                RandomAccess.Write(handle, new ReadOnlySpan<byte>(buffer, 0, size), address);
            }
        }

        /// <summary>
        /// 打开名为 gameName 的进程的内存
        /// </summary>
        private static SafeFileHandle OpenMemory(string gameName, FileAccess access)
        {
            var processes = Process.GetProcessesByName(gameName);
            if (processes.Length == 0)
            {
                throw new InvalidOperationException("游戏进程未运行: " + gameName);
            }
            // The first process returned under the name is used, and the address becomes the file
            // offset.
            return File.OpenHandle("/proc/" + processes[0].Id + "/mem", FileMode.Open, access);
        }
    }
}
