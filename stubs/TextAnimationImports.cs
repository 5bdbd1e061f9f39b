// Stand-ins for vendor namespaces that TextAnimationPresenter imports and does not use.
namespace AQMediaPlayer3 { }
namespace AQMediaPlayer4 { }
namespace NcDataStorage { }
namespace user { }
namespace FontInterface { }
namespace GifBitmap { }
namespace comm.TemperatureAndImg { }
namespace project_Update.ProgressForm { }
namespace MessageInfoModel { }
namespace JobQueueManager1.Xml { }
