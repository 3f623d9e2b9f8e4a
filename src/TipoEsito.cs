namespace NewEra2026LottoLibrary {
    /// <summary>
    /// Outcome of a prediction: still in play, losing or winning.
    /// </summary>
    public enum TipoEsito {
        InGioco,
        Perdente,
        Vincente
    };
}
