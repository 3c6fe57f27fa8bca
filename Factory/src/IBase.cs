namespace IBase
{
    /// <summary>
    /// 工厂基础接口
    /// </summary>
    public interface IFactoryBase
    {
    }

    /// <summary>
    /// 业务逻辑层基础接口
    /// </summary>
    public interface IBLLBase
    {
    }

    /// <summary>
    /// 过程数据层基础接口
    /// </summary>
    public interface IDALBase
    {
    }
}
