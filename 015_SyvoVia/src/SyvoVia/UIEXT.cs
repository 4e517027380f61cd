/*
 * Binds a page of goods to a fixed set of product tiles, then fills in their pictures in the
 * background. On the calling thread, tiles are bound and shown with the shared placeholder image,
 * and surplus tiles are hidden. A task then downloads each picture in parallel and passes it to
 * the form's thread through BeginInvoke. The cancellation token is checked before and after each
 * download and again on the UI side, so a cancelled bind leaves placeholders instead of applying
 * late images.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using ELRANO.Model.ELRANOModel;
using PriviTra;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Concurrent;


namespace SyvoVia
{
    public static class UIEXT
    {
        /// <summary>
        /// Loaded once per process from the resource stream in SyvoVia.dll and shared by every
        /// tile as the placeholder.
        /// </summary>
        private static Image loading = Image.FromStream(Assembly.LoadFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyvoVia.dll")).GetManifestResourceStream("SyvoVia.image.loading.png"));

        /// <summary>
        /// 绑定图片
        /// </summary>
        public static void BindListTo(this IFormInterface form, List<ELRANOGoodsBase> list, List<ProductView> controls, CancellationToken token)
        {
            string actionId = Guid.NewGuid().ToString("N");
            // This is the index of the last tile. With no tiles it is -1, so no item is bound and
            // nothing is hidden. Example: 3 items and 5 tiles bind tiles 0–2 and hide tiles 3 and
            // 4.
            int count = controls.Count - 1;


            int index = 0;
            foreach (ELRANOGoodsBase goodsBase in list)
            {
                if (index > count) break;
              
                ProductView view = controls[index];
                view.SetImage(loading);
                // The second argument is true only when the global price view model is ePriceView.
                view.ShareBind(goodsBase, PriviTra.Common.PriceViewModel.PriceModel == ePriceViewModel.ePriceView, false);
                view.Visible = true;
                index++;
            }
            for (; index <= count; index++)
            {
                ProductView view = controls[index];
                view.Visible = false;
            }
            ParallelOptions option = new ParallelOptions()
            {
                CancellationToken = token
            };
            Task downing = new Task(new Action(()=>
            {
                 try
                {
                    // Positions run from 0 to the smaller of the two counts, so only tiles that
                    // got an item above are downloaded.
                    Parallel.ForEach(Partitioner.Create(Enumerable.Range(0, Math.Min(list.Count, controls.Count))), option, (position,state) =>
                    {
                        try
                        {
                            var ct = option.CancellationToken;
                            if (ct.IsCancellationRequested)
                            {
                                state.Break();
                                return;
                            }
                            Image im = InternetImage.GetLittleImage(list[position].GetID() + "default", false, 0d);
                            // form is expected to be a Form. A failure at any position is
                            // swallowed below, and that tile keeps the placeholder.
                            Form tmpform = form as Form;
                            if (ct.IsCancellationRequested) return;
                            tmpform.BeginInvoke(new Action(() =>
                            {
                                ProductView tile = controls[position];
                                // This is checked again because the token may be cancelled between
                                // queuing the callback and running it.
                                if (ct.IsCancellationRequested) return;
                                tile.SetImage(im);
                            }));
                        }
                        catch 
                        {
                           
                        }
                     

                    });
                }
                catch (Exception e)
                {
                    // actionId tags the log line so failures from different calls can be told
                    // apart. This catch also receives the cancellation that Parallel.ForEach
                    // raises.
                    Console.WriteLine("ID:{0} EXCEPTION CURRENT PARALLEL ACTION :{1}",actionId,e.Message);
                }
            }),token);
            downing.Start();
        }
    }
}
