/// <summary>
/// Handler type with no arguments, used for Messenger's untyped events.
/// </summary>
public delegate void Callback();
