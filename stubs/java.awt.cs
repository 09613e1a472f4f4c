// Stand-in for the J# class library's java.awt, java.awt.event and com.ms.vjsharp.util, over Windows Forms:
// only the members that the program calls.
using System;
using System.Drawing;
using F = System.Windows.Forms;

namespace java.awt
{
	public class Component
	{
		public F.Control c;

		public void setBounds(int x, int y, int width, int height)
		{
			c.SetBounds(x, y, width, height);
		}
	}

	public class TextComponent : Component
	{
		public String getText()
		{
			return c.Text;
		}

		public void setText(String s)
		{
			c.Text = s;
		}
	}

	public class TextArea : TextComponent
	{
		public TextArea()
		{
			c = new F.TextBox { Multiline = true, AcceptsReturn = true };
		}
	}

	public class TextField : TextComponent
	{
		public TextField()
		{
			c = new F.TextBox();
		}
	}

	public class Label : Component
	{
		public Label(String text)
		{
			c = new F.Label { Text = text };
		}
	}

	public class Button : Component
	{
		public Button(String label)
		{
			c = new F.Button { Text = label };
		}

		public void addActionListener(@event.ActionListener l)
		{
			c.Click += delegate { l.actionPerformed(new @event.ActionEvent(this)); };
		}
	}

	public class Window : Component
	{
		public void dispose()
		{
			c.Dispose();
		}
	}

	public class Frame : Window
	{
		public Frame()
		{
			F.Form f = new F.Form();
			// Under Mono's fallback font a button label does not draw at the default 8.25 pt.
			f.Font = new Font(f.Font.FontFamily, 8);
			c = f;
		}

		public void setTitle(String title)
		{
			c.Text = title;
		}

		public void setLayout(Object layout)
		{
		}

		public void add(Component comp)
		{
			c.Controls.Add(comp.c);
		}

		public void setSize(int width, int height)
		{
			((F.Form)c).ClientSize = new Size(width, height);
		}

		public void setVisible(bool b)
		{
			c.Visible = b;
		}

		// AWT leaves a frame open when its close button is pressed: the listeners decide.
		public void addWindowListener(@event.WindowAdapter l)
		{
			((F.Form)c).FormClosing += delegate(Object o, F.FormClosingEventArgs e)
			{
				e.Cancel = true;
				l.windowClosing(new @event.WindowEvent(this));
			};
		}
	}
}

namespace java.awt.@event
{
	public interface ActionListener
	{
		void actionPerformed(ActionEvent e);
	}

	public class ActionEvent
	{
		private Object source;

		public ActionEvent(Object source)
		{
			this.source = source;
		}

		public Object getSource()
		{
			return source;
		}
	}

	public class WindowEvent
	{
		private Window window;

		public WindowEvent(Window window)
		{
			this.window = window;
		}

		public Window getWindow()
		{
			return window;
		}
	}

	public abstract class WindowAdapter
	{
		public virtual void windowClosing(WindowEvent e)
		{
		}
	}
}

namespace com.ms.vjsharp.util
{
	public class Utilities
	{
		// Keeps the program running while its window is open, in the Windows Forms message loop.
		public static void cleanupAfterMainReturns()
		{
			F.Application.Run();
		}
	}
}
