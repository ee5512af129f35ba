using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Layout;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Component;
using PELLABEX.Core;
using PELLABEX.Core.AISteelyard;
using PELLABEX.Core.AISteelyard.ChuangZhiLianAI;
using PELLABEX.Core.AISteelyard.OSaiAI;
using PELLABEX.Core.AISteelyard.ShiFang;
using PELLABEX.Core.Utils;
using PELLABEX.Entity;
using Newtonsoft.Json;

namespace PELLABEX.Template.Forms
{
    public partial class AISteelyardnCameraSettingForm : BaseForm
    {
        private AIApiType _aIApiType;
        private List<Point> _points = new List<Point>();
        private Rectangle _leftTop;
        private Rectangle _rightTop;
        private Rectangle _rightBottom;
        private Rectangle _leftBottom;
        private float _xScale = 1f;
        private float _yScale = 1f;
        private Rectangle _maxRectangle;
        private Size _cameraSize;
        private int _currentDrag;
        private bool _mouseDown;
        private ICameraInfo cameraInfo;
        private bool isFirstLoad = true;
        public AISteelyardnCameraSettingForm()
        {
            InitializeComponent();
            newTopControl1.Title = "秤盘标定";
            newTopControl1.CloseClick += OnCloseClick;
            btnSave.TouchClick += OnButtonSaveClick;
            btnCancel.TouchClick += BtnCancel_TouchClick;

            pictureBox1.Paint += PictureBox1_Paint;
            pictureBox1.MouseDown += PictureBox1_MouseDown;
            pictureBox1.MouseUp += PictureBox1_MouseUp;
            pictureBox1.MouseMove += PictureBox1_MouseMove;
            cbxCameraList.SelectedIndexChanged -= CbxCameraList_SelectedIndexChanged;
            cbxCameraList.SelectedIndexChanged += CbxCameraList_SelectedIndexChanged;
            isFirstLoad = true;
            _maxRectangle = new Rectangle(0, 0, this.pictureBox1.Width, this.pictureBox1.Height);
        }

        private void CbxCameraList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filling the list on first load fires SelectedIndexChanged once; that first event is
            // skipped so the camera that is already open is not reopened, and only later user
            // picks call LoadCameraList with an index.
            if (isFirstLoad)
            {
                isFirstLoad = false;
                return;
            }
            if (cbxCameraList.Items.Count > 0)
            {
                LoadCameraList(cbxCameraList.SelectedIndex);
            }
        }

        private void BtnCancel_TouchClick(object sender, TouchButtonXEventArgs e)
        {
            // Restore sets the area back to the full picture box, corners in the same 0..3 order.
            // When called with a null sender no repaint is requested.
            this._points = new List<Point>() { new Point(0, 0), new Point(this.pictureBox1.Width, 0), new Point(this.pictureBox1.Width, this.pictureBox1.Height), new Point(0, this.pictureBox1.Height) };
            this.SetPointRectangle();

            if (sender != null)
            {
                this.UIControlSafeInvoke(() =>
                {
                    this.pictureBox1.Invalidate();
                });
            }
        }

        private void PictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this._mouseDown || this._currentDrag == 0)
            {
                return;
            }
            Point newPoint = e.Location;
            // _maxRectangle is the visible image area in picture box pixels; leaving it ends the
            // drag, so saved points never fall outside the image.
            if (!_maxRectangle.Contains(newPoint))
            {
                ReSetMouse();
                return;
            }

            if (this._points.Count == 0)
            {
                this.ReSetMouse();
                return;
            }
            if (this._currentDrag == 1)
            {
                //移动左上角点
                if (this._rightTop.Contains(newPoint) || this._leftBottom.Contains(newPoint) || this._rightBottom.Contains(newPoint))
                {
                    ReSetMouse();
                    return;
                }
                // For every service except NNom the tray area is kept a rectangle: moving one
                // corner also moves the x of the corner sharing its vertical edge and the y of the
                // corner sharing its horizontal edge. NNom keeps a free quadrilateral.
                if (_aIApiType != Entity.AIApiType.NNom)
                {
                    this._points[3] = new Point(newPoint.X, this._points[3].Y);
                    this._points[1] = new Point(this._points[1].X, newPoint.Y);
                }
                this._points[0] = newPoint;
            }
            else if (this._currentDrag == 2)
            {
                //移动右上角点
                if (this._leftTop.Contains(newPoint) || this._leftBottom.Contains(newPoint) || this._rightBottom.Contains(newPoint))
                {
                    ReSetMouse();
                    return;
                }
                if (_aIApiType != Entity.AIApiType.NNom)
                {
                    this._points[0] = new Point(this._points[0].X, newPoint.Y);
                    this._points[2] = new Point(newPoint.X, this._points[2].Y);
                }

                this._points[1] = newPoint;
            }
            else if (this._currentDrag == 3)
            {
                //移动右下角点
                if (this._leftTop.Contains(newPoint) || this._leftBottom.Contains(newPoint) || this._rightTop.Contains(newPoint))
                {
                    ReSetMouse();
                    return;
                }
                if (_aIApiType != Entity.AIApiType.NNom)
                {
                    this._points[1] = new Point(newPoint.X, this._points[1].Y);
                    this._points[3] = new Point(this._points[3].X, newPoint.Y);
                }
                this._points[2] = newPoint;
            }
            else if (this._currentDrag == 4)
            {
                //移动左下角点
                if (this._leftTop.Contains(newPoint) || this._rightBottom.Contains(newPoint) || this._rightTop.Contains(newPoint))
                {
                    ReSetMouse();
                    return;
                }
                if (_aIApiType != Entity.AIApiType.NNom)
                {
                    this._points[0] = new Point(newPoint.X, this._points[0].Y);
                    this._points[2] = new Point(this._points[2].X, newPoint.Y);
                }

                this._points[3] = newPoint;
            }
            this.SetPointRectangle();

            this.pictureBox1.Invalidate();
        }

        private void ReSetMouse()
        {
            this._mouseDown = false;
            this._currentDrag = 0;
        }

        private void PictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            this.ReSetMouse();
        }


        private void PictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Handles are tested in order 1..4; if handles overlap the earlier one wins. A press
            // outside every handle leaves _currentDrag at 0, and MouseMove then ignores the drag.
            this._currentDrag = 0;
            Point newPoint = new Point(e.X, e.Y);
            //移动点
            if (this._leftTop.Contains(newPoint))
            {
                this._currentDrag = 1;//左上角点
            }
            else if (this._rightTop.Contains(newPoint))
            {
                this._currentDrag = 2;//右上角点
            }
            else if (this._rightBottom.Contains(newPoint))
            {
                this._currentDrag = 3;//右下角点
            }
            else if (this._leftBottom.Contains(newPoint))
            {
                this._currentDrag = 4;//左下角点
            }
            this._mouseDown = true;
        }


        private void PictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (this._points.Count > 0)
            {
                //画线
                var path = new System.Drawing.Drawing2D.GraphicsPath();
                path.AddPolygon(this._points.ToArray());
                using (var p = new Pen(Brushes.Red, 2))
                {
                    e.Graphics.DrawPath(p, path);
                }
                path.Dispose();

                var p2 = new Pen(Brushes.Black, 1);
                e.Graphics.DrawRectangle(p2, this._leftTop);
                e.Graphics.DrawRectangle(p2, this._rightTop);
                e.Graphics.DrawRectangle(p2, this._leftBottom);
                e.Graphics.DrawRectangle(p2, this._rightBottom);
                p2.Dispose();

                e.Graphics.FillRectangle(Brushes.Yellow, this._leftTop);
                e.Graphics.FillRectangle(Brushes.Yellow, this._rightTop);
                e.Graphics.FillRectangle(Brushes.Yellow, this._leftBottom);
                e.Graphics.FillRectangle(Brushes.Yellow, this._rightBottom);
            }
        }

        public void SetAIApiType(AIApiType aIApiType)
        {
            _aIApiType = aIApiType;

            AISteelyardUtil.SetAiType(aIApiType, false);
            this.labelX1.Visible = cbxCameraList.Visible = true;

            LoadCameraList();

            if (_aIApiType == AIApiType.NNom)
            {
                this.SetPointRectangle();
            }
        }

        private void OsaiCapture(Bitmap img)
        {
            // The picture box keeps its width and takes the image's aspect ratio, e.g. a 1280x720
            // image in a 504 px wide box gives a height of 283. Scale factors map image pixels to
            // box pixels and are divided back out on save.
            pictureBox1.Height = (int)(((decimal)img.Height) / (((decimal)img.Width) * decimal.One) * pictureBox1.Width);
            this._xScale = pictureBox1.Width * 1.0f / img.Width;
            this._yScale = pictureBox1.Height * 1.0f / img.Height;
            this._maxRectangle = new Rectangle(0, 0, this.pictureBox1.Width, this.pictureBox1.Height);

            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            if (pictureBox1.Image != null)
            {
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = null;
            }

            pictureBox1.Image = img;

            this.CloseToastNotify(this);

            //获取相机九赛图片识别区域
            OSaiApi.CamCroparea((result) =>
            {
                if (result.code == OSaiApi.Status.错误)
                {
                    if (this.IsDisposed || !this.IsHandleCreated)
                    {
                        return;
                    }
                    DialogForm.ShowAlert(this, "提示", "获取识别范围错误", MessageBoxButtons.OK);
                    return;
                }

                // The service area is x, y, w, h in image pixels; it is scaled into box pixels. A
                // right or bottom edge at or below zero, or past the box, is clamped to the box
                // edge, so an empty area from the service becomes one that runs to the far edge.
                var x1 = (int)(result.x * this._xScale);
                var y1 = (int)(result.y * this._yScale);
                var x2 = x1 + (int)(result.w * this._xScale);
                var y2 = y1 + (int)(result.h * this._yScale);
                if (x2 <= 0)
                {
                    x2 = pictureBox1.Width;
                }
                else if (x2 > pictureBox1.Width)
                {
                    x2 = pictureBox1.Width;
                }
                if (y2 <= 0)
                {
                    y2 = pictureBox1.Height;
                }
                else if (y2 > pictureBox1.Height)
                {
                    y2 = pictureBox1.Height;
                }

                // Points are appended, not replaced; callers clear _points before a new capture so
                // that exactly four remain.
                this._points.Add(new Point(x1, y1));
                this._points.Add(new Point(x2, y1));
                this._points.Add(new Point(x2, y2));
                this._points.Add(new Point(x1, y2));

                this.SetPointRectangle();
                this.pictureBox1.Invalidate();

                this.cbxCameraList.Enabled = true;
            });
        }

        /// <summary>
        /// Rebuilds the four 12 px handle squares centred on the points, e.g. a point at (100, 50)
        /// gives the square (94, 44, 12, 12). Index order is fixed: 0 top left, 1 top right, 2
        /// bottom right, 3 bottom left. With any other count the handles keep their old values.
        /// </summary>
        private void SetPointRectangle()
        {
            if (this._points.Count == 4)
            {
                var s = 12;
                this._leftTop = new Rectangle(_points[0].X - s / 2, _points[0].Y - s / 2, s, s);
                this._rightTop = new Rectangle(_points[1].X - s / 2, _points[1].Y - s / 2, s, s);
                this._rightBottom = new Rectangle(_points[2].X - s / 2, _points[2].Y - s / 2, s, s);
                this._leftBottom = new Rectangle(_points[3].X - s / 2, _points[3].Y - s / 2, s, s);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RenderingBackColor();
            this.IsDesignMode();
        }

        private void LoadCameraList(int selectIndex = -1)
        {
            if (!IsHandleCreated)
            {
                return;
            }

            Action<ShiFangCameraInfo> sfCameraAction = null;

            if (_aIApiType == AIApiType.ShiFangAI)//拍照
            {
                //拍照
                sfCameraAction = (camera) =>
                {
                    if (camera == null)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提示", "无法获取到相机", MessageBoxButtons.OK);
                        });
                        return;
                    }

                    Action<bool> initCamera = (changeCamera) =>
                    {
                        ShiFangApi.GetImage((result) =>
                        {
                            if (result.status == 0)
                            {
                                //显示图片
                                this.UIControlSafeInvoke(() =>
                                {
                                    using (var ms = new System.IO.MemoryStream(Convert.FromBase64String(result.img)))
                                    {
                                        Image image;
                                        using (var src = Image.FromStream(ms))
                                        {
                                            image = new Bitmap(src);
                                        }
                                        pictureBox1.Height = (int)(((decimal)image.Height) / (((decimal)image.Width) * decimal.One) * pictureBox1.Width);
                                        this._xScale = pictureBox1.Width * 1.0f / image.Width;
                                        this._yScale = pictureBox1.Height * 1.0f / image.Height;
                                        this._maxRectangle = new Rectangle(0, 0, this.pictureBox1.Width, this.pictureBox1.Height);

                                        pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                                        if (pictureBox1.Image != null)
                                        {
                                            pictureBox1.Image?.Dispose();
                                            pictureBox1.Image = null;
                                        }

                                        pictureBox1.Image = image;

                                        CloseToastNotify(this);
                                    }
                                });

                                //获取相机裁剪
                                ShiFangApi.GetImageRange((result2) =>
                                {
                                    if (result2.status != 0)
                                    {
                                        this.UIControlSafeInvoke(() =>
                                        {
                                            this.cbxCameraList.Enabled = true;
                                            DialogForm.ShowAlert(this, "提示", "获取识别范围错误:" + result2.message, MessageBoxButtons.OK);
                                        });
                                        return;
                                    }

                                    // The range comes back as x, y, w, h in image pixels,
                                    // converted the same way as the other services but without
                                    // clamping to the box.
                                    var data = JsonConvert.DeserializeAnonymousType(result2.data.ToString(), new { x = 0, y = 0, h = 0, w = 0 });

                                    var x1 = (int)(data.x * this._xScale);
                                    var y1 = (int)(data.y * this._yScale);
                                    var x2 = x1 + (int)(data.w * this._xScale);
                                    var y2 = y1 + (int)(data.h * this._yScale);

                                    this._points.Add(new Point(x1, y1));
                                    this._points.Add(new Point(x2, y1));
                                    this._points.Add(new Point(x2, y2));
                                    this._points.Add(new Point(x1, y2));

                                    this.SetPointRectangle();
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        this.pictureBox1.Invalidate();
                                        this.cbxCameraList.Enabled = true;
                                    });
                                });
                            }
                            else
                            {
                                _points.Clear();
                                this.UIControlSafeInvoke(() =>
                                {
                                    this.cbxCameraList.Enabled = true;
                                    DialogForm.ShowAlert(this, "提示", "拍照失败:" + result.message, MessageBoxButtons.OK);
                                });
                            }
                        });
                    };

                    this.UIControlSafeInvoke(() =>
                    {
                        if (selectIndex == -1)
                        {
                            this.cbxCameraList.Items.Clear();
                            for (int i = 0; i < camera.camList.Count; i++)
                            {
                                var item = new ComboBoxItem() { Text = camera.camList[i], Tag = i };
                                this.cbxCameraList.Items.Add(item);
                            }


                            // The saved setting holds a camera index here. A negative value falls
                            // back to 0; an index past the list end throws when it is used as an
                            // item index.
                            var selectCameraId = TryConvertUtil.ToInt(Global.Instance.GlobalConfigStringValue("aiCameraSelect", "0"));
                            if (selectCameraId < 0)
                            {
                                selectCameraId = 0;
                            }
                            cbxCameraList.SelectedItem = cbxCameraList.Items[selectCameraId];

                            return;
                        }
                        this.cbxCameraList.Enabled = false;
                        this.ShowToastNotify(this, "切换相机中，请稍候", DevComponents.DotNetBar.eToastPosition.TopCenter, "0,0,0", "255,255,255", DevComponents.DotNetBar.eToastGlowColor.Green);
                        _points.Clear();
                        ShiFangApi.InitCamera(selectIndex, initCamera);
                    });

                    // Takes a snapshot from the current camera right away; the dropdown selection
                    // made above does not re-trigger this, because isFirstLoad swallows the first
                    // SelectedIndexChanged.
                    initCamera(false);
                };
            }

            Task.Run(() =>
            {
                if (this.cameraInfo == null)
                {
                    this.ShowToastNotify(this, "加载相机列表中，请稍候", DevComponents.DotNetBar.eToastPosition.TopCenter, "0,0,0", "255,255,255", DevComponents.DotNetBar.eToastGlowColor.Green);
                    this.cameraInfo = AISteelyardUtil.GetCameraList(sfCameraAction);
                }

                //推优
                if (_aIApiType == AIApiType.NNom)
                {
                    var tuYooCameraInfo = (this.cameraInfo as CyraTroCameraInfo);
                    if (tuYooCameraInfo == null)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.cbxCameraList.Enabled = true;
                            DialogForm.ShowAlert(this, "提示", "无法获取到相机", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    //更新相机列表
                    if (selectIndex == -1)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.cbxCameraList.Items.Clear();
                            foreach (var cItem in tuYooCameraInfo.CameraList)
                            {
                                var comboxBoxItem = new ComboBoxItem() { Text = cItem.Name, Tag = cItem.ID };
                                this.cbxCameraList.Items.Add(comboxBoxItem);
                                // Preselects the camera the service reports as current; the saved
                                // setting read below then overrides this choice when it names a
                                // valid index.
                                if (cItem.ID == tuYooCameraInfo.SelectedCameraId)
                                {
                                    this.cbxCameraList.SelectedItem = comboxBoxItem;
                                }
                            }

                            var selectCameraId = 0;
                            try
                            {
                                selectCameraId = TryConvertUtil.ToInt(Global.Instance.GlobalConfigStringValue("aiCameraSelect", "0"));
                                if (selectCameraId < 0)
                                {
                                    selectCameraId = 0;
                                }
                            }
                            catch (Exception)
                            {

                            }
                            cbxCameraList.SelectedItem = cbxCameraList.Items[selectCameraId];
                        });
                    }
                    else
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.cbxCameraList.Enabled = false;
                        });
                        this.ShowToastNotify(this, "切换相机中，请稍候", DevComponents.DotNetBar.eToastPosition.TopCenter, "0,0,0", "255,255,255", DevComponents.DotNetBar.eToastGlowColor.Green);
                        // For this service the combo index itself is used as the camera id.
                        tuYooCameraInfo.SelectedCameraId = (uint)selectIndex;
                        _points.Clear();
                    }

                    //打开当前相机
                    AISteelyardUtil.OpenCamera(tuYooCameraInfo.SelectedCameraId);
                    //获取当前尺寸
                    var area = AISteelyardUtil.GetCameraArea();
                    if (!area.Item1)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.cbxCameraList.Enabled = true;
                            DialogForm.ShowAlert(this, "提示", area.Item2, MessageBoxButtons.OK);
                        });
                        return;
                    }
                    _cameraSize = area.Item4;
                    var list = area.Item3;
                    this.UIControlSafeInvoke(() =>
                    {
                        // The height change has to happen on the UI thread; the width and height
                        // are then read from this worker thread to build the scale factors.
                        this.pictureBox1.Height = (int)(((decimal)this._cameraSize.Height) / (((decimal)this._cameraSize.Width) * decimal.One) * pictureBox1.Width);
                    });
                    this._maxRectangle = new Rectangle(0, 0, this.pictureBox1.Width, this.pictureBox1.Height);
                    this._xScale = this.pictureBox1.Width * 1.0f / this._cameraSize.Width;
                    this._yScale = this.pictureBox1.Height * 1.0f / this._cameraSize.Height;
                    // Points from the service are in camera pixels; each is scaled into the box
                    // and clamped to its bounds, so a point off the image lands on the edge.
                    this.UIControlSafeInvoke(() =>
                    {
                    for (int i = 0; i < list.Count; i++)
                    {
                        var p = list[i];
                        int x = (int)(p.X * this._xScale);
                        int y = (int)(p.Y * this._yScale);
                        if (x < 0)
                        {
                            x = 0;
                        }
                        if (x > this.pictureBox1.Width)
                        {
                            x = this.pictureBox1.Width;
                        }
                        if (y < 0)
                        {
                            y = 0;
                        }
                        if (y > this.pictureBox1.Height)
                        {
                            y = this.pictureBox1.Height;
                        }
                        this._points.Add(new Point(x, y));
                    }
                    this.SetPointRectangle();
                    this.pictureBox1.Invalidate();
                    });

                    // Each frame from the stream replaces and disposes the previous image; the
                    // stream is stopped in CloseForm.
                    AISteelyardUtil.GetCameraStream((bytes) =>
                     {
                         this.UIControlSafeInvoke(() =>
                         {
                             pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
                             if (pictureBox1.Image != null)
                             {
                                 pictureBox1.Image?.Dispose();
                                 pictureBox1.Image = null;
                             }

                             var ms = new System.IO.MemoryStream(bytes.ToArray());
                             pictureBox1.Image = Image.FromStream(ms);
                             cbxCameraList.Enabled = true;
                             CloseToastNotify(this);
                         });
                     });
                }
                //九赛
                else if (_aIApiType == AIApiType.OSaiAI)
                {
                    //拍照
                    var osaiCameraInfo = (this.cameraInfo as OSAICameraInfo);
                    if (osaiCameraInfo == null)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提示", "无法获取到相机", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    var camer = osaiCameraInfo.camlist.FirstOrDefault();
                    if (camer == null)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提示", "无法获取到相机", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    if (selectIndex == -1)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.cbxCameraList.Items.Clear();
                            for (int i = 0; i < osaiCameraInfo.camlist.Count; i++)
                            {
                                var cItem = osaiCameraInfo.camlist[i];
                                var comboxBoxItem = new ComboBoxItem() { Text = cItem.name, Tag = cItem.id };
                                this.cbxCameraList.Items.Add(comboxBoxItem);
                            }

                            var selectItem = Global.Instance.GlobalConfigStringValue("aiCameraSelect", "0");
                            if (!string.IsNullOrWhiteSpace(selectItem))
                            {
                                try
                                {
                                    // For this service the saved setting is a JSON string holding
                                    // the camera id; if it does not parse or matches no camera,
                                    // the first camera in the list is used.
                                    var cameraConfig = JsonUtils.Deserialize<string>(selectItem);
                                    if (cameraConfig != null)
                                    {
                                        var find = osaiCameraInfo.camlist.FirstOrDefault(f => f.id == cameraConfig);
                                        if (find != null)
                                        {
                                            camer = find;
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }

                            for (int i = 0; i < this.cbxCameraList.Items.Count; i++)
                            {
                                var item = this.cbxCameraList.Items[i] as ComboBoxItem;
                                if (item != null && item.Tag.ToString() == camer.id)
                                {
                                    this.cbxCameraList.SelectedItem = item;
                                    return;
                                }
                            }
                        }, false, true);
                    }
                    else
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.cbxCameraList.Enabled = false;
                        });
                        this.ShowToastNotify(this, "切换相机中，请稍候", DevComponents.DotNetBar.eToastPosition.TopCenter, "0,0,0", "255,255,255", DevComponents.DotNetBar.eToastGlowColor.Green);

                        _points.Clear();
                        var newCamer = osaiCameraInfo.camlist.FirstOrDefault(f => f.id == ((this.cbxCameraList.Items[selectIndex] as ComboBoxItem).Tag).ToString());
                        if (newCamer != null)
                        {
                            camer = newCamer;
                        }
                    }
                    if (!AISteelyardUtil.OpenCamera(TryConvertUtil.ToUInt(camer.id)))
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            this.cbxCameraList.Enabled = true;

                            DialogForm.ShowAlert(this, "提示", "打开相机失败", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    // Waits half a second after opening the camera before capturing.
                    Thread.Sleep(500);
                    OSaiApi.CamCapture((img) =>
                    {
                        if (img == null)
                        {
                            _points.Clear();

                            this.UIControlSafeInvoke(() =>
                            {
                                this.cbxCameraList.Enabled = true;
                                DialogForm.ShowAlert(this, "提示", "拍照失败", MessageBoxButtons.OK);
                            }, true, false);
                            return;
                        }
                        this.UIControlSafeInvoke(() =>
                        {
                            this.OsaiCapture(img);
                        }, true, false);
                    });
                }
                //创智联
                else if (_aIApiType == AIApiType.XChuangZhiLian)
                {
                    //拍照
                    var czlCamerInfo = (this.cameraInfo as CzlCameraInfo);
                    if (czlCamerInfo == null)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提示", "无法获取到相机", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    if (czlCamerInfo.camerList.Count > 0)
                    {
                        ChuangZhiLianApi.ChuangZhiLianCameraResult czlResult = null;
                        if (selectIndex == -1)
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                this.cbxCameraList.Items.Clear();
                                foreach (var cItem in czlCamerInfo.camerList)
                                {
                                    var comboxBoxItem = new ComboBoxItem() { Text = cItem.name, Tag = cItem };
                                    this.cbxCameraList.Items.Add(comboxBoxItem);
                                }
                            });

                            czlResult = czlCamerInfo.camerList[0];
                            try
                            {
                                var selectItem = Global.Instance.GlobalConfigStringValue("aiCameraSelect", "");
                                // Here the saved setting is a serialized camera object matched by
                                // name; "0" is the default written for the other services and is
                                // skipped.
                                if (!string.IsNullOrWhiteSpace(selectItem) && selectItem != "0")
                                {
                                    var cameraConfig = JsonUtils.Deserialize<ChuangZhiLianApi.ChuangZhiLianCameraResult>(selectItem);
                                    if (cameraConfig != null)
                                    {
                                        var find = czlCamerInfo.camerList.FirstOrDefault(f => f.name == cameraConfig.name);
                                        if (find != null)
                                        {
                                            czlResult = find;
                                        }
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }

                            this.UIControlSafeInvoke(() =>
                            {
                                var selectCameraId = czlCamerInfo.camerList.IndexOf(czlResult);

                                if (selectCameraId < 0 || selectCameraId > czlCamerInfo.camerList.Count)
                                {
                                    selectCameraId = 0;
                                }
                                if (selectCameraId <= this.cbxCameraList.Items.Count)
                                {
                                    this.cbxCameraList.SelectedIndex = selectCameraId;
                                }
                            });
                        }
                        else
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                this.cbxCameraList.Enabled = false;
                            });
                            this.ShowToastNotify(this, "切换相机中，请稍候", DevComponents.DotNetBar.eToastPosition.TopCenter, "0,0,0", "255,255,255", DevComponents.DotNetBar.eToastGlowColor.Green);
                            czlResult = czlCamerInfo.camerList[selectIndex];
                            _points.Clear();
                        }

                        if (!AISteelyardUtil.OpenCamera(0, czlResult))
                        {
                            this.UIControlSafeInvoke(() =>
                            {
                                this.cbxCameraList.Enabled = true;
                                DialogForm.ShowAlert(this, "提示", "打开相机失败", MessageBoxButtons.OK);
                            });
                            return;
                        }

                        Thread.Sleep(500);

                        ChuangZhiLianApi.CameraImages((img) =>
                        {
                            if (img == null)
                            {
                                this.UIControlSafeInvoke(() =>
                                {
                                    this.cbxCameraList.Enabled = true;
                                    DialogForm.ShowAlert(this, "提示", "拍照失败", MessageBoxButtons.OK);
                                });
                                // After a failed capture the camera service is asked to restart.
                                ChuangZhiLianApi.Restart(null);
                                return;
                            }

                            //显示图片
                            this.UIControlSafeInvoke(() =>
                            {
                                // The image is stretched to fill the box as it is, so the box
                                // height is not changed here.
                                this._xScale = pictureBox1.Width * 1.0f / img.Width;
                                this._yScale = pictureBox1.Height * 1.0f / img.Height;
                                this._maxRectangle = new Rectangle(0, 0, this.pictureBox1.Width, this.pictureBox1.Height);

                                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
                                if (pictureBox1.Image != null)
                                {
                                    pictureBox1.Image?.Dispose();
                                    pictureBox1.Image = null;
                                }

                                pictureBox1.Image = img;
                                this.pictureBox1.Invalidate();
                                CloseToastNotify(this);
                            });


                            //获取相机裁剪
                            ChuangZhiLianApi.ImageCrop((result) =>
                            {
                                if (result.errorCode != 0)
                                {
                                    this.UIControlSafeInvoke(() =>
                                    {
                                        this.cbxCameraList.Enabled = true;
                                        DialogForm.ShowAlert(this, "提示", "获取识别范围错误", MessageBoxButtons.OK);
                                    });
                                    return;
                                }
                                var data = result.points;
                                if (data != null && data.Any())
                                {
                                    var w = this.pictureBox1.Width;
                                    var h = this.pictureBox1.Height;
                                    for (int i = 0; i < data.Count; i++)
                                    {
                                        // This service uses coordinates normalised to 0..1 of the
                                        // image, so they are multiplied by the box size; on save
                                        // they are divided back out.
                                        data[i].x = data[i].x * w;
                                        data[i].y = data[i].y * h;
                                        this._points.Add(new Point((int)data[i].x, (int)data[i].y));
                                    }
                                    this.SetPointRectangle();

                                    this.UIControlSafeInvoke(() =>
                                    {
                                        this.pictureBox1.Invalidate();
                                        this.cbxCameraList.Enabled = true;
                                    });
                                }
                            }, null, "GET");

                        });
                    }
                }
            });
        }

        private void OnButtonSaveClick(object sender, TouchButtonXEventArgs e)
        {
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // Nothing is saved until an area has been loaded or reset.
            if (this._points.Count == 0)
                return;

            if (cbxCameraList.Items.Count > 0)
            {
                // The setting value is the selected item's Tag serialized to JSON: an index, a
                // camera id string or a camera object, depending on the service. This matches what
                // each branch of LoadCameraList reads back.
                var config = new Config
                {
                    Id = IdWorkerUtils.Instance.NextId(),
                    Group = "aiIndentifyGroup",
                    TenantId = Global.Instance.Authc.TenantId,
                    Keys = "aiCameraSelect",
                    Values = JsonUtils.Serialize(((this.cbxCameraList.SelectedItem as ComboBoxItem).Tag))
                };
                // The global lock serialises database writes with the rest of the application; the
                // config group is reloaded afterwards so readers see the new camera.
                lock (Global.Instance.SyncLock)
                {
                    using (var db = Global.Instance.OpenDataBase)
                    {
                        using (var transaction = db.GetTransaction())
                        {
                            db.Save(config);
                            transaction.Complete();
                        }
                    }
                }
                Global.Instance.ReloadConfig("aiIndentifyGroup");
            }
            var list = new List<Point>();
            if (_aIApiType == AIApiType.NNom || _aIApiType == AIApiType.ShiFangAI || _aIApiType == AIApiType.OSaiAI)
            {
                foreach (var vItem in this._points)
                {
                    // Turns box pixels back into camera or image pixels by dividing by the same
                    // scale factors used to load the area.
                    list.Add(new Point((int)(vItem.X / this._xScale), (int)(vItem.Y / this._yScale)));
                }
            }
            //推优
            if (_aIApiType == AIApiType.NNom)
            {
                if (AISteelyardUtil.SetCameraArea(list))
                {
                    DialogForm.ShowAlert(this, "提醒", "保存成功", MessageBoxButtons.OK);
                    return;
                }
                DialogForm.ShowAlert(this, "提醒", "保存失败", MessageBoxButtons.OK);
                return;
            }
            else if (_aIApiType == AIApiType.ShiFangAI)//拍照
            {
                // Width and height are taken from points 0, 1 and 2, which only holds while the
                // area stays a rectangle in the 0..3 corner order.
                ShiFangApi.SetImageRange(list[0].X, list[0].Y, list[1].X - list[0].X, list[2].Y - list[0].Y, (result) =>
                {
                    if (result.status != 0)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提示", "获取识别范围错误:" + result.message, MessageBoxButtons.OK);
                        });
                        return;
                    }

                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "提示", "保存成功", MessageBoxButtons.OK);
                    });
                });
                return;
            }
            //创智联
            else if (_aIApiType == AIApiType.XChuangZhiLian)
            {
                var szSm = new List<ChuangZhiLianApi.Points>();
                // Points are saved as fractions of the box size, e.g. x 252 in a 504 px box is
                // sent as 0.5.
                for (int i = 0; i < this._points.Count; i++)
                {
                    szSm.Add(new ChuangZhiLianApi.Points
                    {
                        x = (this._points[i].X * 1.0) / this.pictureBox1.Width,
                        y = (this._points[i].Y * 1.0) / this.pictureBox1.Height
                    });
                }
                var flag = ChuangZhiLianApi.ImageCrop((result) =>
                {
                    if (result.errorCode != 0)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提示", "保存失败", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "提示", "保存成功", MessageBoxButtons.OK);
                    });
                }, szSm, "POST");

                if (!flag)
                {
                    this.LOGGER.Error(JsonUtils.Serialize(szSm));
                    DialogForm.ShowAlert(this, "提示", "裁剪错误", MessageBoxButtons.OK);
                    return;
                }
            }
            //九赛
            else if (_aIApiType == AIApiType.OSaiAI)
            {
                var flag = OSaiApi.CamSetCroparea((result) =>
                {
                    if (result.code == OSaiApi.Status.错误)
                    {
                        this.UIControlSafeInvoke(() =>
                        {
                            DialogForm.ShowAlert(this, "提示", "保存失败", MessageBoxButtons.OK);
                        });
                        return;
                    }
                    this.UIControlSafeInvoke(() =>
                    {
                        DialogForm.ShowAlert(this, "提示", "保存成功", MessageBoxButtons.OK);
                    });
                }, list[0].X, list[0].Y, list[1].X - list[0].X, list[2].Y - list[0].Y);
                if (!flag)
                {
                    this.LOGGER.Error(JsonUtils.Serialize(_points));
                    DialogForm.ShowAlert(this, "提示", "裁剪错误", MessageBoxButtons.OK);
                    return;
                }
            }
            //信创
            else if (_aIApiType == AIApiType.NewAi)
            {
                var szSm = new List<ChuangZhiLianApi.Points>();
                for (int i = 0; i < this._points.Count; i++)
                {
                    szSm.Add(new ChuangZhiLianApi.Points
                    {
                        x = (this._points[i].X * 1.0) / this.pictureBox1.Width,
                        y = (this._points[i].Y * 1.0) / this.pictureBox1.Height
                    });
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                // Enter saves through the same path as the save button.
                OnButtonSaveClick(this.AcceptButton, null);
            }//Esc
            else if (keyData == Keys.Escape)
            {
                CloseForm();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        private void OnCloseClick(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// Closes the owner form too, disposes the shown image and stops the live stream before the
        /// form closes.
        /// </summary>
        protected override void CloseForm()
        {
            if (Owner != null)
            {
                Owner.Close();
            }

            if (pictureBox1.Image != null)
            {
                pictureBox1.Image.Dispose();
            }

            AISteelyardUtil.SetCameraStreamCancel();

            Close();
        }

        #region 重绘背景与样式
        public void RenderingBackColor()
        {
            #region 画布3

            this.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "module_back_color");
            this.newTopControl1.NewBackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "top_back_color");

            foreach (var c in this.Controls)
            {
                if (c is TouchButtonX x)
                {
                    x.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "module_back_color");
                    x.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "btn_accept_color");
                    x.Style.ForeColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "font_color");//前景色
                    x.Style.BorderColor.Color = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "border_color");
                    x.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                }
                else if (c is DevComponents.DotNetBar.LabelX lbT)
                {
                    lbT.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "font_color");
                    lbT.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "module_back_color");
                    lbT.BackgroundStyle.BorderLeftColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "border_color");
                    lbT.BackgroundStyle.BorderRightColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "border_color");
                    lbT.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "btn_accept_color");
                }
                else if(c is TouchLabelX lx)
                {
                    lx.ForeColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "font_color");
                    lx.BackColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "module_back_color");
                    lx.BackgroundStyle.BorderLeftColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "border_color");
                    lx.BackgroundStyle.BorderRightColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "border_color");
                    lx.BackgroundStyle.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "btn_accept_color");
                }
            }

            this.btnSave.CanvasColor = this.btnCancel.CanvasColor = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "btn_accept_color");
            this.btnSave.BackColor1 = this.btnCancel.BackColor1 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "btn_accept_color");
            this.btnSave.BackColor2 = this.btnCancel.BackColor2 = SkinConfig.Instance.GetColor(Global.Instance.Theme, ThemeGroupEnum.Green_Color3, "btn_accept_color2");
            this.btnSave.Style.Border = this.btnCancel.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            #endregion
        }
        #endregion

        private void AISteelyardnCameraSettingForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
