namespace LorraVex.Utilities
{
  /// <summary>
  /// This interface defines measuring unit conversions.
  /// </summary>
  public interface IUnit
  {
    /// <summary>
    /// Name of this unit.
    /// </summary>
    string UnitName { get; }

    /// <summary>
    /// SI symbol of this unit.
    /// </summary>
    string SIUnit { get; }

    /// <summary>
    /// US symbol of this unit.
    /// </summary>
    string USUnit { get; }

    /// <summary>
    /// SI LCD symbol of this unit.
    /// </summary>
    string LCDSIUnit { get; }

    /// <summary>
    /// US LCD symbol of this unit.
    /// </summary>
    string LCDUSUnit { get; }

    /// <summary>
    /// Display pattern for this unit.
    /// </summary>
    string DisplayPattern { get; }

    /// <summary>
    /// Converts inputValue to US Unit using the appropriate conversion factor.
    /// </summary>
    double ToUS(double inputValue);

    /// <summary>
    /// Converts inputValue to SI unit using the appropriate conversion factor.
    /// </summary>
    double ToSI(double inputValue);

    /// <summary>
    /// Value outside of this domain cannot be mapped to lcd
    /// </summary>
    float LowConversionFactor { get; }

    /// <summary>
    /// Value outside of this domain cannot be mapped to lcd
    /// </summary>
    float HighConversionFactor { get; }
  }
}
