/*
 * A small AWT window that saves the text area's contents to a file named in the text field, or
 * loads such a file into the area. Main sizes the frame, iniciar builds the components and
 * registers the frame as listener for both buttons, and actionPerformed dispatches on the event
 * source. File access is delegated to escribir_leer, which signals failure by returning false or
 * null. After a successful save or load, the text field is overwritten with a status message.
 */
using System;
using System.Text;
using java.awt;
using java.awt.@event;
using java.io;
using com.ms.vjsharp.util;

public class guardar_leer_fichero : Frame, ActionListener
{
	public guardar_leer_fichero()
	{
	}

	public void iniciar()
	{
		this.setTitle("Leer y Guardar");
		// With a null layout, each component is positioned and sized only by its setBounds call.
		this.setLayout(null);
		this.ta = new TextArea();
		this.ta.setBounds(10, 40, 230, 120);
		this.add(this.ta);
		this.l1 = new Label("Nombre del fichero");
		this.l1.setBounds(10, 160, 100, 20);
		this.add(this.l1);
		this.tf = new TextField();
		this.tf.setBounds(10, 180, 200, 20);
		this.add(this.tf);
		this.b1 = new Button("Guardar");
		this.b1.setBounds(10, 220, 70, 20);
		this.b1.addActionListener(this);
		this.add(this.b1);
		this.b2 = new Button("Leer");
		this.b2.setBounds(120, 220, 70, 20);
		this.b2.addActionListener(this);
		this.add(this.b2);
		this.l2 = new Label("");
		this.l2.setBounds(120, 220, 100, 20);
		this.add(this.l2);
		this.addWindowListener(new Cerrar(this));
	}

	public virtual void actionPerformed(ActionEvent ae)
	{
		if (ae.getSource() == this.b1)
		{
			// An empty name skips the save entirely; the name is resolved relative to the working
			// directory.
			if (!this.tf.getText().Equals(""))
			{
				this.fichero = new File(".", this.tf.getText());
				escribir_leer c = new escribir_leer(this);
				if (c.escribir(this.ta.getText(), this.fichero))
					this.tf.setText("Fichero Guardado");
			}
		}

		if (ae.getSource() == this.b2)
		{
			if (!this.tf.getText().Equals(""))
			{
				// The area is cleared before reading, so a failed read leaves it empty rather than
				// showing the old text.
				this.ta.setText("");
				this.fichero = new File(".", this.tf.getText());
				escribir_leer d = new escribir_leer(this);
				String texto = d.leer(this.fichero);
				if (texto != null)
				{
					this.ta.setText(texto);
					this.tf.setText("Fichero Leido");
				}
			}
		}
	} //actionPerformed

	public TextArea ta;
	public TextField tf;
	public Button b1;
	public Button b2;
	public Label l1;
	public Label l2;
	public File fichero;
	public static void Main(String[] args)
	{
		guardar_leer_fichero c = new guardar_leer_fichero();
		c.setSize(250, 250);
		c.iniciar();
		c.setVisible(true);
		Utilities.cleanupAfterMainReturns();
	}

	public class Cerrar : WindowAdapter
	{
		private guardar_leer_fichero a;
		public override void windowClosing(WindowEvent e)
		{
			e.getWindow().dispose();
			// Closing the window ends the whole process, not just this frame.
			java.lang.System.exit(0);
		} //windowClosing

		public Cerrar(guardar_leer_fichero c)
		{
			a = c;
		} //Cerrar
	} //Cerrar

	public class escribir_leer
	{
		public virtual String leer(File fichero)
		{
			StringBuilder s = new StringBuilder();
			try
			{
				String linea;
				FileReader fi = new FileReader(fichero);
				BufferedReader f = new BufferedReader(fi);
				// readLine strips line terminators and each line gets "\n" appended, so "a\r\nb"
				// comes back as "a\nb\n".
				while ((linea = f.readLine()) != null)
					s.Append(linea).Append("\n");
				f.close();
				fi.close();
			}
			catch (FileNotFoundException e)
			{
				e.printStackTrace();
				return null;
			}
			catch (IOException e)
			{
				e.printStackTrace();
				return null;
			}
			return s.ToString();
		} //leer

		public virtual bool escribir(String s, File fichero)
		{
			try
			{
				// FileWriter replaces any existing file of that name.
				FileWriter fi = new FileWriter(fichero);
				BufferedWriter f = new BufferedWriter(fi);
				f.write(s);
				f.close();
				fi.close();
				return true;
			}
			catch (IOException e)
			{
				e.printStackTrace();
				return false;
			}
		} //escribir

		private guardar_leer_fichero b;
		public escribir_leer(guardar_leer_fichero c)
		{
			b = c;
		} //escribir_leer
	} //escribir_leer
} //guardar_leer_fichero
