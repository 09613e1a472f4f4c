// Stand-in for the J# class library's java.io and java.lang.System, over System.IO:
// only the members that the program calls.
using System;
using S = System.IO;

namespace java.io
{
	public class File
	{
		public String path;

		public File(String parent, String child)
		{
			path = S.Path.Combine(parent, child);
		}
	}

	public class IOException : Exception
	{
		public IOException(String message) : base(message)
		{
		}

		public void printStackTrace()
		{
			Console.Error.WriteLine(this);
		}
	}

	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(String message) : base(message)
		{
		}
	}

	public class FileReader
	{
		public S.StreamReader r;

		public FileReader(File file)
		{
			if (!S.File.Exists(file.path))
				throw new FileNotFoundException(file.path);
			r = new S.StreamReader(file.path);
		}

		public void close()
		{
			r.Close();
		}
	}

	public class BufferedReader
	{
		private FileReader reader;

		public BufferedReader(FileReader reader)
		{
			this.reader = reader;
		}

		// null at the end of the file
		public String readLine()
		{
			return reader.r.ReadLine();
		}

		public void close()
		{
			reader.close();
		}
	}

	public class FileWriter
	{
		public S.StreamWriter w;

		// Truncates the file; a path that can't be written throws IOException, as in Java.
		public FileWriter(File file)
		{
			try
			{
				w = new S.StreamWriter(file.path, false);
			}
			catch (SystemException e)
			{
				throw new IOException(e.Message);
			}
		}

		public void close()
		{
			w.Close();
		}
	}

	public class BufferedWriter
	{
		private FileWriter writer;

		public BufferedWriter(FileWriter writer)
		{
			this.writer = writer;
		}

		public void write(String s)
		{
			writer.w.Write(s);
		}

		public void close()
		{
			writer.close();
		}
	}
}

namespace java.lang
{
	public class System
	{
		public static void exit(int status)
		{
			Environment.Exit(status);
		}
	}
}
