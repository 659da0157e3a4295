-- One row per finished batch, written by the batch window while the MySQL window is connected.
CREATE TABLE IF NOT EXISTS xcodes (
  sessiondate VARCHAR(32),
  vcodec VARCHAR(255),
  acodec VARCHAR(255),
  vprofile VARCHAR(255),
  vquality VARCHAR(255),
  vburn VARCHAR(255),
  3dlut VARCHAR(255),
  pscurve VARCHAR(255),
  tcmode VARCHAR(255),
  timecode VARCHAR(255),
  aspect VARCHAR(255),
  crop VARCHAR(255),
  deinterlace VARCHAR(255),
  rescale VARCHAR(255),
  copyright VARCHAR(255),
  reelname VARCHAR(255),
  outputdir TEXT,
  logfile TEXT,
  logdir TEXT
);
