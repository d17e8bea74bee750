/*
 * Converts between structures and raw byte arrays by staging data in an unmanaged block sized by
 * Marshal.SizeOf. StructToBytes marshals the object into that block and copies it out.
 * BytesToStruct copies bytes in and marshals them back into a new object of the given type. A
 * round trip gives back the same values only when both calls use the same type.
 */
using System;
using System.Runtime.InteropServices;

namespace BRITETO.EntLib
{
    public class Struct_Transform
    {
        /// <summary>
        /// 结构体转byte数组
        /// </summary>
        /// <param name="structObj">要转换的结构体</param>
        /// <returns>转换后的byte数组</returns>
        public static byte[] StructToBytes(object structObj)
        {
            //得到结构体的大小
            Int32 size = Marshal.SizeOf(structObj);
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            // The finally frees the unmanaged block even when StructureToPtr or Copy throws.
            try
            {
                //将结构体拷到分配好的内存空间
                Marshal.StructureToPtr(structObj, structPtr, false);
                //创建byte数组
                byte[] bytes = new byte[size];
                //从内存空间拷到byte数组
                Marshal.Copy(structPtr, bytes, 0, size);
                //返回byte数组
                return bytes;
            }
            finally
            {
                //释放内存空间
                Marshal.FreeHGlobal(structPtr);
            }
        }

        /// <summary>
        /// byte数组转结构体
        /// </summary>
        /// <param name="bytes">byte数组</param>
        /// <param name="strcutType">结构体类型</param>
        /// <returns>转换后的结构体</returns>
        public static object BytesToStruct(byte[] bytes, Type strcutType)
        {
            //得到结构体的大小
            int size = Marshal.SizeOf(strcutType);
            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            // Marshal.Copy reads exactly size bytes, so a shorter array throws and any extra bytes
            // are ignored.
            try
            {
                //将byte数组拷到分配好的内存空间
                Marshal.Copy(bytes, 0, structPtr, size);
                //将内存空间转换为目标结构体并返回
                return Marshal.PtrToStructure(structPtr, strcutType);
            }
            finally
            {
                //释放内存空间
                Marshal.FreeHGlobal(structPtr);
            }
        }
    }
}
