/*
 * Defines the function generator's waveform types and signal destinations, with two lookups. Each
 * lookup maps a value to a localized label from ResourceTranslationModel and falls back to its
 * Sconosciuto text for numbers outside the enum.
 */
namespace WelroBex
{
  public class FunctionGeneratorDescription
  {



    public enum EnumFuncGenType
    {
      Sinosuidal = 0,
      Square = 1,
      Impulso = 2
    }


    /// <summary>
    /// None is 0, so an unset destination reads as None.
    /// </summary>
    public enum EnumFuncGenDestination
    {
      None = 0,
      CurrentePhaseA = 1,
      CurrentePhaseB = 2,
      Speed = 3,
      Position = 4,
      Profile = 5
    }

    public static string GetFuncGenTypeDescription(EnumFuncGenType enumFuncGenType)
    {
      switch (enumFuncGenType)
      {
        case EnumFuncGenType.Sinosuidal:
          return ResourceTranslationModel.Sinosuidale;
        case EnumFuncGenType.Square:
          return ResourceTranslationModel.Quadrata;
        case EnumFuncGenType.Impulso:
          return ResourceTranslationModel.Impulso;
        default:
          return ResourceTranslationModel.Sconosciuto;
      }
    }


    /// <summary>
    /// Phase A and phase B currents, speed, position and profile each have their own label.
    /// </summary>
    public static string GetFuncGenDestinationDescription(EnumFuncGenDestination enumFuncGenDest)
    {
      switch (enumFuncGenDest)
      {
        case EnumFuncGenDestination.None:
          return ResourceTranslationModel.Nessuna;
        case EnumFuncGenDestination.CurrentePhaseA:
          return ResourceTranslationModel.CorrenteFaseA;
        case EnumFuncGenDestination.CurrentePhaseB:
          return ResourceTranslationModel.CorrenteFaseB;
        case EnumFuncGenDestination.Speed:
          return ResourceTranslationModel.Velocità;
        case EnumFuncGenDestination.Position:
          return ResourceTranslationModel.Posizione;
        case EnumFuncGenDestination.Profile:
          return ResourceTranslationModel.Profilo;
        default:
          return ResourceTranslationModel.Sconosciuto;
      }
    }

  }
}
