/// <summary>
/// 消息中心的回调类型：0到3个参数
/// </summary>
public delegate void Callback();
/// <summary>
/// Each arity and argument type is a distinct delegate type, which MessengerInternal compares.
/// </summary>
public delegate void Callback<T>(T arg1);
public delegate void Callback<T, U>(T arg1, U arg2);
public delegate void Callback<T, U, V>(T arg1, U arg2, V arg3);
