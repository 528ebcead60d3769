/*
 * Reads an XML file and turns each RECORD element into a Variable, filling its name, Modbus
 * address and area, description, visibility and online/offline values from child elements, then
 * applying fixed permission, limits and firmware ranges.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ModBusGARDENIA;
using ToolsGARDENIA;

namespace WelroBex
{
    public class Variable : Register
    {
        public string UserDesciption { get; set; }

        public static List<Variable> LoadVariablesFromFile(string path)
        {
            var doc = new XmlDocument();
            doc.Load(path);
            // GetElementsByTagName matches RECORD elements at any depth, in document order, so the
            // returned list keeps the file's order.
            var nodes = doc.GetElementsByTagName("RECORD");
            var variables = new List<Variable>();
            for (int i = 0; i < nodes.Count; i++)
            {
                var childs = nodes[i].ChildNodes;
                var variable = new Variable();
                variable.Name = GetXmlField.GetNodeValue<string>(childs, "Name");
                variable.Online.IdMbAddr = GetXmlField.GetNodeValue<ushort>(childs, "ModbusAddr");
                variable.Online.IdMbArea = GetXmlField.GetNodeValue<ushort>(childs, "ModbusArea");
                variable.Description = GetXmlField.GetNodeValue<string>(childs, "Description");
                GetXmlField.GetNodeValue<string>(childs, "Formato_Dato");
                variable.Visibile = GetXmlField.GetNodeValue<bool>(childs, "Visualizzabile");
                variable.Online.Value = GetXmlField.GetNodeValue<decimal>(childs, "DataOnline");
                variable.Offline.Value = GetXmlField.GetNodeValue<decimal>(childs, "DataOffline");
                // A name starting with V gets firmware range 0 to 25443, one starting with W gets
                // 1331 to 25443; other names get no range here.
                if (variable.Name.StartsWith("V"))
                    variable.FirmwareSupport.AddRange(0, 25443);
                if (variable.Name.StartsWith("W"))
                    variable.FirmwareSupport.AddRange(1331, 25443);
                variable.AccessoDato = EnumDataPermission.ReadWrite;
                // Only V-prefixed variables are marked as needing transfer.
                variable.TransferRequired = variable.Name.StartsWith("V");
                // Limits span the full Int32 range.
                variable.ValoreMinimo = Int32.MinValue;
                variable.ValoreMassimo = Int32.MaxValue;
                variables.Add(variable);
            }
            return variables;
        }

    }
}
