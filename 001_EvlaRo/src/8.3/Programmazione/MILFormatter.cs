using ModBusGARDENIA.ClassiBase;
using EvlaRo.Programmazione;
using WelroBex.Utils;
using System;
using System.Collections.Generic;
using System.Text;
using Button = System.Windows.Forms.Button;
using Timer = System.Windows.Forms.Timer;
using System.Linq;

namespace EvlaRo._8._3.Programmazione;

public static class MILFormatter
{
	enum CodeSectionType
	{
		NONE, INDEXER, TITLE, DISPLAY, PROG, VAR, REG
	}
	static List<string> MILCommands = new List<string>();
	public static string Format(string sourceCode)
	{
		// carico la lista dei comandi
		MILCommands.Clear();
		// The list is rebuilt on every call, so it follows the current instruction list.
		foreach (var cmd in WelroBex.ElencoIstruzioni.ListaIstruzioni)
		{
			MILCommands.Add(cmd.Comando);
		}

		// uso lo stesso separatore di riga del sorgente.
		var sl = sourceCode.Split("\r\n", System.StringSplitOptions.None);


		var sb = new StringBuilder();

		CodeSectionType currentSection = CodeSectionType.NONE, lastSection = CodeSectionType.NONE;

		foreach (var line in sl)
		{

			// no modifiche per righe vuote o di solo commento
			if (line.Trim() == "" || line.Trim().StartsWith("*") || line.Trim().StartsWith(";"))
			{
				// Blank and comment lines lose their indentation and never change the current
				// section.
				sb.AppendLine(line.Trim()); continue;
			}

			// When a line holds several tags, the last one tested wins, so <REG> overrides the
			// others.
			if (line.Contains("<INDEXER>")) currentSection = CodeSectionType.INDEXER;
			if (line.Contains("<TITLE>")) currentSection = CodeSectionType.TITLE;
			if (line.Contains("<DISPLAY>")) currentSection = CodeSectionType.DISPLAY;
			if (line.Contains("<PROG>")) currentSection = CodeSectionType.PROG;
			if (line.Contains("<VAR>")) currentSection = CodeSectionType.VAR;
			if (line.Contains("<REG>")) currentSection = CodeSectionType.REG;

			// se è una linea di etichetta di sezione ...
			if (currentSection != lastSection)
			{
				// Only a change of section counts as a tag line. Repeating the current tag is
				// treated as ordinary content.
				lastSection = currentSection;
				sb.AppendLine(line.Trim());
			}
			else if (currentSection == CodeSectionType.PROG || currentSection == CodeSectionType.VAR)
			{
				// Only PROG and VAR lines are realigned; other sections keep their own
				// indentation.
				var formattedLine = FormatLine(line);
				sb.AppendLine(formattedLine.TrimEnd());
			}
			else
			{
				//... mantengo l'indentazione come da sorgente nelle altre sezioni
				sb.AppendLine(line.TrimEnd());
			}

		}
		return sb.ToString();
	}



	/// <summary>
	/// The caller never passes a blank line, so parameters[0] always exists.
	/// </summary>
	private static string FormatLine(string line)
	{

		var trimmedLine = line.Trim();

		// gli spazi multipli tra i parametri vengono ridotti a uno solo
		var formattedLine = "";
		var parameters = trimmedLine.Split(" ", StringSplitOptions.RemoveEmptyEntries);
		// primo paramentro comando
		var commandName = parameters[0].Trim();
		// se la linea non inizia con uno spazio, il primo parametro è un'etichetta
		var isLabel = !line.StartsWith(" ");

		// test se e' un comando
		var isCommand = MILCommands.Any(c => commandName.Contains(c, StringComparison.CurrentCultureIgnoreCase));
		// righe che iniziano con V o W
		var isSeparated = trimmedLine.StartsWith("V", StringComparison.InvariantCultureIgnoreCase) || trimmedLine.StartsWith("W", StringComparison.InvariantCultureIgnoreCase);

		// The checks run in priority order: label, then command, then V/W line. Other lines only
		// get single spacing.
		if (isLabel)
		{
			// 15 characters plus the joining space put the command at column 16, the same column
			// as the indent used for commands.
			parameters[0] = commandName.PadRight(15);
		}
		else if (isCommand)
		{
			parameters[0] = "".PadRight(16) + commandName;
		}
		else if (isSeparated)
		{
			// The name is padded to 8, so the first operand starts at column 25 (16 + 8 + 1).
			parameters[0] = "".PadLeft(16) + commandName.PadRight(8);
		}
		// ricostiuisco la riga a dovere
		foreach (var parametro in parameters)
		{
			// Every token gets a trailing space; Format trims the end later.
			formattedLine += parametro + " ";
		}

		// formattazione dei commenti per uniformare la bellezza!
		if (formattedLine.Contains(";"))
		{
			// The split is at the first ';' only. The code is padded to 40 columns so comments
			// line up.
			string[] ff = formattedLine.Split(";", 2, StringSplitOptions.None);
			formattedLine = ff[0].PadRight(40) + "; " + ff[1];
		}

		return formattedLine;
	}




}
