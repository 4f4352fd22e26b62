using System;
namespace corelib.IO
{
  /// <summary>
  /// A stream of data of any format that can be written, read, resized, flushed, without opening files. 
  /// </summary>
  public class Stream
  {
    int _type;
    byte[] _content;
    int _size=0;
    int _pos=0;
    bool _autosize=false;
    public int Type
    {
      get
      {
        return _type;
      }
      set
      {
        _type=value;
      }
    }
    public byte[] Dump
    {
      get
      {
        return _content;
      }
      set
      {
        _content=value;
      }
    }
    /// <summary>
    /// The different types of streams.
    /// </summary>
    public enum StreamType
    {
      /// <summary>
      /// A stream containing raw data (nonspecific!)
      /// </summary>
      RawStream,
      /// <summary>
      /// A stream containing file data (perhaps an ELF file)
      /// </summary>
      FileStream,
      /// <summary>
      /// A stream containing formatted data.
      /// </summary>
      DataStream
    };
    #region Writing
    /// <summary>
    /// Writes a byte <c>b</c> to the stream
    /// </summary>
    /// <param name="b">The byte to write</param>
    public void Write(byte b)
    {
      // An autosize stream grows so that the byte lands; any other throws IndexOutOfRangeException
      // at or past the array length, before _pos is incremented.
      if(_autosize && _pos>=_content.Length)
      {
        Resize(_pos+1);
      }
      _content[_pos]=b;
      _pos++;
    }
    /// <summary>
    /// Writes an array of bytes <c>b</c> to the stream
    /// </summary>
    /// <param name="barr">The byte array to write</param>
    public void WriteB(byte[] barr)
    {
      for(int i=0;i<barr.Length;i++)
      {
        Write(barr[i]);
      }
    }

    /// <summary>
    /// Writes a character <c>c</c> as a byte to the stream
    /// </summary>
    /// <param name="c">The character to write</param>
    public void Write(char c)
    {
      // The cast keeps only the low byte of the UTF-16 code unit, so 0x00E9 is stored as 0xE9 but
      // 0x20AC is stored as 0xAC.
      Write((byte)c);
    }

    /// <summary>
    /// Writes an integer <c>i</c> to the stream.
    /// </summary>
    /// <param name="i">The integer to write</param>
    public void Write(int i)
    {
      // Only the low 8 bits are kept, one byte per int, so 300 is stored as 44 and -1 as 255.
      Write((byte)i);
    }

    /// <summary>
    /// Writes a string <c>s</c> to the stream as an array of bytes.
    /// </summary>
    /// <param name="s">The string to write.</param>
    public void Write(string s)
    {
      // s must not be null; each character takes one byte at the current position.
      for(int i=0;i<s.Length;i++)
      {
        Write(s[i]);
      }
    }
    #endregion
    #region Reading
    /// <summary>
    /// Reads a byte from the stream at the current position.
    /// </summary>
    /// <returns>A byte from the stream.</returns>
    public byte ReadByte()
    {
      // _pos is advanced before indexing, so a read past the end throws but still leaves _pos one
      // further along.
      _pos++;
      return _content[_pos-1];
    }
    /// <summary>
    /// Reads a character from the stream at the current position.
    /// </summary>
    /// <returns>A character from the stream.</returns>
    public char ReadChar()
    {
      _pos++;
      return (char)_content[_pos-1];
    }
    /// <summary>
    /// Reads an integer from the stream at the current position.
    /// </summary>
    /// <returns>An integer.</returns>
    public int ReadInt()
    {
      // The result is always 0 to 255, so values outside that range written by Write(int) do not
      // read back the same.
      _pos++;
      return _content[_pos-1];
    }
    /// <summary>
    /// Reads a string from the stream at the current position.
    /// </summary>
    /// <param name="length">The length of the reading.</param>
    /// <returns>A string of characters.</returns>
    public string ReadString(int length)
    {
      // Each character consumes one byte; a length of zero or less returns an empty string.
      string s="";
      for(int i=0;i<length;i++)
      {
        s+=ReadChar();
      }
      return s;
    }
    #endregion
    #region Other tools
    /// <summary>
    /// Moves the current stream position to the specified position.
    /// </summary>
    /// <param name="pos">The new stream position.</param>
    public void Move(int pos)
    {
      // Any value is accepted; an out-of-range position only fails on the next read or write.
      _pos=pos;
    }

    /// <summary>
    /// Makes the stream <c>newSize</c> bytes long, keeping the bytes that fit.
    /// </summary>
    /// <param name="newSize">The new size of the stream.</param>
    public void Resize(int newSize)
    {
      Array.Resize(ref _content,newSize);
      _size=newSize;
    }

    /// <summary>
    /// Returns the content of the stream.
    /// </summary>
    /// <returns></returns>
    public byte[] Flush()
    {
      // Returns the live array, not a copy, including bytes past the last write; the position is
      // unchanged.
      return _content;
    }

    /// <summary>
    /// Sets up a new stream with nothing in it.
    /// </summary>
    /// <param name="size">The size of the stream.</param>
    /// <param name="autosize">Whether the stream should resize when written to.</param>
    /// <param name="streamtype">The type of the stream.</param>
    public Stream(int size, bool autosize, int streamtype)
    {
      // A negative size makes the array creation throw OverflowException.
      _content=new byte[size];
      _size=size;
      _type=streamtype;
      _autosize=autosize;
    }
    #endregion
  }
}
