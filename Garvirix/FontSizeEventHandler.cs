namespace Garvirix
{
    /// <summary>
    /// 폰트 변경 이벤트
    /// </summary>
    public delegate void FontSizeEventHandler();

}
