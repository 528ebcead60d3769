/*
 * Holds data for one axis under a byte address fixed at construction; the three arrays stay null
 * until a caller assigns them.
 */
using WelroBex;
using WelroBex.Utils;
using ModBusGARDENIA.ClassiBase;
using EvlaRo.Programmazione;

namespace EvlaRo._8._2.ClassiAusiliarie;

class AxisUpload
{
	public AxisUpload(byte axisAddress)
	{
		this.AxisAddress = axisAddress;
	}
	public byte AxisAddress { get; private set; }

	public RegisterValuesOnly[] Registers { get; set; }

	public short[] VariablesV { get; set; }

	public short[] UserProgramData { get; set; }

}
