namespace WeltaVik.Models
{
    #region ENUMERAZIONI
    /// <summary>lista dei codici di errore restituiti dalla libreria TALDAREN_Library</summary>
    public enum TALDAREN_ERROR_CODES: uint
    {
        #region generali
        /// <summary>nessun errore</summary>
        OK = 0,
        /// <summary>errore generico proveniente dal numerico</summary>
        NC_PROD_ERROR,
        /// <summary>non si è riusciti a connettersi con PLC</summary>
        NOT_CONNECTED,
        /// <summary>
        /// From here on no value is given, so each code is the previous one plus one:
        /// PROC_NOT_FOUND is 3 and SIEMENS_HMI_NOT_RUNNING is 11. Inserting or moving a member
        /// renumbers every code after it.
        /// </summary>
        PROC_NOT_FOUND,
        FUNCTION_NOT_ALLOWED,
        BIT_NOT_IN_RANGE,
        BYTE_NOT_IN_RANGE,
        INTERNAL_ERROR,
        INCORRECT_PARAMETERS,
        NC_LANGUAGE_ERROR,
        SIEMENS_ENVIRONMENT_NOT_FOUND,
        SIEMENS_HMI_NOT_RUNNING,
        #endregion

        #region linee produzione più piccole
        /// <summary>l'utensile non può essere aggiunto perchè il numero massimo di utensili per quel processo è stato raggiunto</summary>
        MAX_TOOL_REACHED,
        /// <summary>non è possibile aggiungere il fascicolo in quanto è stato raggiunto il numero massimo di fascicoli per un utensile</summary>
        MAX_EDGES_PER_TOOL_REACHED,
        /// <summary>
        /// The numbering runs on across regions: MAX_TOOL_REACHED is 12, so this is 14.
        /// </summary>
        MAX_FAMILY_REACHED,
        MAX_MULTITOOL_REACHED,
        /// <summary>non si possono aggiungere gli utensili all'utensile multiplo perchè la lista è piena</summary>
        MAX_TOOLS_PER_MULTITOOL_REACHED,
        /// <summary>non è possibile aggiungere altre locazioni all'utensile multiplo perchè è già piena</summary>
        MAX_MULTITOOL_LOCATION_REACHED,
        MAG_POS_OCCUPIED,
        MAGAZINE_OCCUPIED,
        /// <summary>il magazzino non si può liberare perchè c'è un utensile all'interno</summary>
        TOOL_IS_MOUNTED,
        /// <summary>posto originale e posto dell'utensile su numerico non coincidono</summary>
        TOOL_AND_POSITION_NOT_MATCHING,
        FILE_NOT_FOUND,
        #endregion
        
        #region linee 611
        /// <summary>
        /// This region starts at 23, right after FILE_NOT_FOUND at 22.
        /// </summary>
        PLC_NOT_RUNNING,
        HMI_NOT_RESPONDING,
        PROGRAM_IS_SELECTED,
        SELECTED_PROCESS,
        OSAI_TT_FOLDER_NOT_FOUND,
        /// <summary>non è possibile settare un valore su area fissa e su area utensile</summary>
        OPTION_NOT_CONSISTENT,
        WRONG_TALDAREN_PP,
        SIEMENS_TOOL_TABLE_ERROR,
        PLC_IP_NOT_FOUND,
        /// <summary>
        /// This is the last code, 32. Adding new codes after it keeps every existing value
        /// unchanged.
        /// </summary>
        PLC_MEM_CONF_ERROR
        #endregion
    }
    #endregion ENUMERAZIONI
}
