/*
 * Supplies the wide-string copy, compare and printf-family runtime entry points in managed code.
 * The secure formatter measures its output before writing it, and the formatter reads every
 * argument as an eight-byte slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

// A replacement for the C runtime functions the add-on calls; Linux has no Microsoft C runtime in this form.

partial class Module1
{
    static readonly unsafe ulong* printfOptions = (ulong*)NativeMemory.AllocZeroed(8);

    internal unsafe static int wcsncpy_s(char* strDest, ulong size, char* strSource, ulong count)
    {
        int result = 0;
        if (strDest == null && size == 0 && count == 0)
            result = 0;
        else if (strDest == null || size == 0)
            result = 22;
        else if (count == 0)
            strDest[0] = '\0';
        else if (strSource == null)
        {
            strDest[0] = '\0';
            result = 22;
        }
        else
        {
            ulong n = 0;
            while (n < count && strSource[n] != 0)
                n++;
            if (n < size || count == ulong.MaxValue)
            {
                result = n < size ? 0 : 80;
                n = Math.Min(n, size - 1);
                Buffer.MemoryCopy(strSource, strDest, n * 2, n * 2);
                strDest[n] = '\0';
            }
            else
            {
                strDest[0] = '\0';
                result = 34;
            }
        }
        return result;
    }

    internal unsafe static int wmemcpy_s(char* dest, ulong destSize, char* src, ulong n)
    {
        int result = 0;
        if (n == 0)
            result = 0;
        else if (dest == null)
            result = 22;
        else if (src == null || destSize < n)
        {
            NativeMemory.Clear(dest, (nuint)(destSize * 2));
            result = src == null ? 22 : 34;
        }
        else
            Buffer.MemoryCopy(src, dest, n * 2, n * 2);
        return result;
    }

    internal unsafe static int wmemcmp(char* buffer1, char* buffer2, ulong n)
    {
        int result = 0;
        for (ulong i = 0; result == 0 && i < n; i++)
            result = buffer1[i] < buffer2[i] ? -1 : buffer1[i] > buffer2[i] ? 1 : 0;
        return result;
    }

    internal unsafe static ulong* __local_stdio_printf_options()
    {
        ulong* result = printfOptions;
        return result;
    }

    internal unsafe static int __stdio_common_vswprintf(ulong opts, char* buf, ulong count, char* fmt, void* locale, sbyte* args)
    {
        StringBuilder text = new StringBuilder();
        ulong* arg = (ulong*)args;
        int result = 0;
        for (char* p = fmt; result == 0 && *p != 0; p++)
        {
            if (*p != '%')
            {
                text.Append(*p);
                continue;
            }
            bool left = false, zero = false, wide = false;
            int width = 0, precision = -1;
            for (p++; *p == '-' || *p == '0'; p++)
            {
                left |= *p == '-';
                zero |= *p == '0';
            }
            for (; *p >= '0' && *p <= '9'; p++)
                width = width * 10 + *p - '0';
            if (*p == '.')
                for (precision = 0, p++; *p >= '0' && *p <= '9'; p++)
                    precision = precision * 10 + *p - '0';
            if (*p == 'I' && p[1] == '6' && p[2] == '4')
            {
                p += 3;
                wide = true;
            }
            else if (*p == 'l' && *++p == 'l')
            {
                p++;
                wide = true;
            }
            // Unlike the C runtime, a precision on a numeric conversion, any floating-point or
            // pointer conversion, a star width, and any flag other than minus and zero make the
            // whole call return -1.
            string s = precision >= 0 && *p != 's' ? null : *p switch
            {
                'd' or 'i' => (wide ? (long)*arg++ : (int)*arg++).ToString(),
                'u' => (wide ? *arg++ : (uint)*arg++).ToString(),
                'x' or 'X' => (wide ? *arg++ : (uint)*arg++).ToString(*p == 'x' ? "x" : "X"),
                'c' => ((char)*arg++).ToString(),
                's' => *arg++ == 0 ? "(null)" : new string((char*)arg[-1]),
                '%' => "%",
                _ => null
            };
            if (s == null)
                result = -1;
            else
            {
                if (precision >= 0 && s.Length > precision)
                    s = s.Substring(0, precision);
                if (left)
                    s = s.PadRight(width);
                else if (zero && "diuxX".Contains(*p) && s.Length < width)
                    s = s.Insert(s[0] == '-' ? 1 : 0, new string('0', width - s.Length));
                else
                    s = s.PadLeft(width);
                text.Append(s);
            }
        }
        if (result == 0)
            result = text.Length;
        if (result >= 0 && (buf != null || count != 0))
        {
            ulong n = (ulong)result < count ? (ulong)result : (opts & 2) != 0 ? count - 1 : count;
            text.CopyTo(0, new Span<char>(buf, (int)n), (int)n);
            if (n < count)
                buf[n] = '\0';
            if ((ulong)result >= count && (opts & 2) == 0)
                result = -1;
        }
        return result;
    }

    internal unsafe static int __stdio_common_vswprintf_s(ulong opts, char* buf, ulong count, char* fmt, void* locale, sbyte* args)
    {
        int result = -1;
        if (buf != null && count != 0)
        {
            int n = __stdio_common_vswprintf(opts, null, 0, fmt, locale, args);
            if (n < 0 || (ulong)n >= count)
                buf[0] = '\0';
            else
                result = __stdio_common_vswprintf(opts, buf, count, fmt, locale, args);
        }
        return result;
    }
}
