/*
 * Calls one native routine with a float, an input string, an int array and a space-filled output
 * string, then prints the float it sends back.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ConsoleApplication4
{
    class FortranDllCaller
    {
        [DllImport("visualfortranDll1.dll", EntryPoint = "visualfortranDll1")]

        public static extern void visualfortranDll1([MarshalAs(UnmanagedType.R4)] float r1, [MarshalAs(UnmanagedType.R4)] out float num,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder instr,
            [MarshalAs(UnmanagedType.LPArray)] int[] arr, //传出数组
            [MarshalAs(UnmanagedType.I4)] int aLen,//传出数组的大小
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder outstr,  //传出字符串


            [MarshalAs(UnmanagedType.I4)] int len,
            [MarshalAs(UnmanagedType.I4)] int outlen);

        [STAThread]
        static void Main(string[] args)
        {
            float r1 = 489.75F;
            float r2 = 0;
            StringBuilder str1 = new StringBuilder("abbccddddddd");
            // Sixteen spaces give the output string buffer room, beyond the 12 characters the call
            // allows for it.
            StringBuilder str2 = new StringBuilder("                ");
            // The input length is 12, counted before the call.
            int strLen = str1.Length;
           int[] arr = new int[9];  
            int arrLen = 5;  

            // The routine is given 5 as the array size, though arr holds 9.
            visualfortranDll1(r1, out r2, str1, arr, arrLen, str2, strLen, 12);

            // Shows the value the routine wrote back through num.
            Console.WriteLine(r2);
            Console.ReadLine();

        }
    }
}
