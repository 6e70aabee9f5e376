/*
 * Reads and writes semicolon-separated program lines of 22 fields: a name, a version and five
 * branches of four fields each. The path constructor parses a file into prgm. ExplodeMaster splits
 * a master file into one file per line, named after its first field. progToCMDLine builds the line
 * that CSVline_Convert reads back.
 */
using System;
using System.Windows.Forms;
using static POTENCE_NEWTON.USB_DEVICE;
using System.IO;

namespace InterfacePotence
{
	class CSV_Prog
	{
		public PROGRAM_CHSG prgm;
		private Microsoft.VisualBasic.FileIO.TextFieldParser CSV_File;

		public CSV_Prog()
		{
		}

		public CSV_Prog(string path)
		{
			CSV_File = new Microsoft.VisualBasic.FileIO.TextFieldParser(path);
			CSV_File.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
			CSV_File.SetDelimiters(";");
			// Lines beginning with this token are skipped, so they never reach CSVline_Convert.
			CSV_File.CommentTokens = new string[] { "Programme" };
			prgm = new PROGRAM_CHSG();
			try
			{
				// The finally block closes the file even when a field fails to convert and the
				// exception propagates.
				CSV_Read();
			}
			finally
			{
				CSV_File.Close();
			}
		}

		public void savePRG_line_to_File(string prg_line, string dest_file)
		{
			// Overwrites dest_file, so each target holds a single line.
			System.IO.StreamWriter file = new System.IO.StreamWriter(dest_file);
			file.WriteLine(prg_line);
			file.Close();
		}

		public void ExplodeMaster(string master_filename, string dest_path)
		{
			CSV_File = new Microsoft.VisualBasic.FileIO.TextFieldParser(master_filename);
			CSV_File.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
			CSV_File.SetDelimiters(";");

			// Every .csv file in dest_path is deleted first, so files from an earlier run don't
			// remain.
			Array.ForEach(Directory.GetFiles(dest_path, "*.csv"),
							  File.Delete);

			char[] cut2colon = new char[] { ';' };
			// The trailing separator makes the prefix test match whole folder names: with base
			// C:\p\, a target C:\p2\x.csv fails it.
			string baseDir = Path.GetFullPath(dest_path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			// Sauter la première ligne
			string current = CSV_File.ReadLine();

			while (!CSV_File.EndOfData)
			{
				current = CSV_File.ReadLine();
				string[] fields = current.Split(cut2colon);
				// A repeated first field targets the same file, so the later line wins.
				string target = Path.GetFullPath(Path.Combine(dest_path, fields[0] + ".csv"));
				if (!target.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
					continue;
				savePRG_line_to_File(current, target);
			}
			CSV_File.Close();
		}

		public void CSV_Read()
		{
			while (!CSV_File.EndOfData)
			{
				string[] prg_line = CSV_File.ReadFields();
				// Each line replaces prgm, so only the last line counts, and a line without
				// exactly 22 fields leaves it null.
				prgm = CSVline_Convert(prg_line);
			}
		}

		public PROGRAM_CHSG CSVline_Convert(string prg_line)
		{
			string[] array;
			char[] cut2colon = new char[] { ';' };
			array = prg_line.Split(cut2colon);
			return this.CSVline_Convert(array);
		}

		// Conversion d'une ligne CSV en structure "PROGRAM_CHSG"
		public PROGRAM_CHSG CSVline_Convert(string[] fieldArray)
		{
			PROGRAM_CHSG new_prgm = new PROGRAM_CHSG();

			// Le fichier CSV contient 22 champs
			if (fieldArray.Length == 22)
			{
				// Le nom et la version ne sont pas des paramètres de branche
				new_prgm.name = fieldArray[0];
				new_prgm.version = fieldArray[1];

				// Remplissage des 5 structures "brch_info"
				for (int compteur = 0; compteur < 5; compteur++)
				{
					BRCH_INF new_brch_info = new BRCH_INF();

					// Branch k uses fields 4k+2 to 4k+5; k=4 gives 18 to 21, the last of the 22
					// fields.
					new_brch_info.a_name = fieldArray[4 * compteur + 2];
					new_brch_info.Fmin = System.Convert.ToUInt32(fieldArray[4 * compteur + 3]);
					new_brch_info.Fmax = System.Convert.ToUInt32(fieldArray[4 * compteur + 4]);
					new_brch_info.Fbeep = System.Convert.ToUInt32(fieldArray[4 * compteur + 5]);

					new_prgm.b_info.Add(new_brch_info);
				}
			}
			else new_prgm = null;

			return new_prgm;
		}

		//transforme la structure CHSG_prog en string pour écriture dans un fichier .csv
		public string progToCMDLine(PROGRAM_CHSG prog)
		{
			string prg_line = prog.name.Replace("\0", string.Empty) + ";";
			prg_line += prog.version.Replace("\0", string.Empty);

			// Needs at least five entries in b_info.
			for (int compteur = 0; compteur < 5; compteur++)
			{
				prg_line += ";" + prog.b_info[compteur].a_name.Replace("\0", string.Empty) + ";";
				prg_line += System.Convert.ToString(prog.b_info[compteur].Fmin) + ";";
				prg_line += System.Convert.ToString(prog.b_info[compteur].Fmax) + ";";
				prg_line += System.Convert.ToString(prog.b_info[compteur].Fbeep);
			}

			return prg_line;
		}
	}
}
