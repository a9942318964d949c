/// <summary>
/// Ids of the error-code text table that the login panel names.
/// </summary>
public enum ECodeText
{
    CODE_TEXT_SEROVER_WATCH = 1040,
    CODE_TEXT_SEROVER_HOT = 1041,
    CODE_TEXT_SEROVER_GOOD = 1042,
    CODE_TEXT_SEROVER_CROWDED = 1043,
    CODE_TEXT_SEROVER_REDICULE = 1044,
    CODE_TEXT_Ver = 1045,
    CODE_TEXT_WS_DIS = 8178,
}
