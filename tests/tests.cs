/*
 * Tests saving and reading text files through guardar_leer_fichero's actionPerformed; xUnit builds
 * a fresh instance per test, and the constructor moves to the temporary folder so relative file
 * names land there.
 */
using System.IO;
using java.awt.@event;
using Xunit;

public class tests
{
	private guardar_leer_fichero g = new guardar_leer_fichero();

	public tests()
	{
		Directory.SetCurrentDirectory(Path.GetTempPath());
		g.iniciar();
	}

	[Fact]
	public void guardar_writes_area_to_named_file()
	{
		// Deleting first means the later read proves this save wrote the file.
		File.Delete("guardar.txt");
		g.ta.setText("hola\nmundo");
		g.tf.setText("guardar.txt");
		g.actionPerformed(new ActionEvent(g.b1));
		Assert.Equal("hola\nmundo", File.ReadAllText("guardar.txt"));
		Assert.Equal("Fichero Guardado", g.tf.getText());
		// A missing folder makes the write fail, and the typed name must stay.
		g.tf.setText("no_existe/x.txt");
		g.actionPerformed(new ActionEvent(g.b1));
		Assert.Equal("no_existe/x.txt", g.tf.getText());
	}

	[Fact]
	public void guardar_with_empty_name_does_nothing()
	{
		g.actionPerformed(new ActionEvent(g.b1));
		Assert.Equal("", g.tf.getText());
	}

	[Fact]
	public void leer_keeps_each_line()
	{
		File.WriteAllText("leer.txt", "hola\nmundo\n");
		g.tf.setText("leer.txt");
		g.actionPerformed(new ActionEvent(g.b2));
		// The trailing newline shows each line comes back with its own newline.
		Assert.Equal("hola\nmundo\n", g.ta.getText());
		Assert.Equal("Fichero Leido", g.tf.getText());
	}

	[Fact]
	public void leer_with_no_file_empties_area()
	{
		// Prefilled so the assertion proves a missing file clears the area.
		g.ta.setText("x");
		g.tf.setText("no_existe.txt");
		g.actionPerformed(new ActionEvent(g.b2));
		Assert.Equal("", g.ta.getText());
		Assert.Equal("no_existe.txt", g.tf.getText());
	}
}
